// The start: does Unity's part for the scripts in src/ and runs them from typed frames.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Play
{
    GameObject vehicle = new GameObject();
    GameObject label = new GameObject();
    GameObject button = new GameObject();
    public Text labelText;
    DriftPoints drift;
    GasScript gas;

    public Play()
    {
        vehicle.AddComponent<Rigidbody>();
        labelText = label.AddComponent<Text>();
        drift = label.AddComponent<DriftPoints>();
        drift.vehicle = vehicle;
        drift.totalText1 = new GameObject().AddComponent<Text>();
        drift.totalText2 = new GameObject().AddComponent<Text>();
        gas = button.AddComponent<GasScript>();
        button.AddComponent<isOverScript>();
        // At 1/60 per Update, 60 frames in a line make one second. It is set before Start is sent.
        Time.deltaTime = 1f / 60;
        // Start goes to every component that has one, so on label it reaches DriftPoints after its
        // fields above are wired.
        label.SendMessage("Start");
        button.SendMessage("Start");
    }

    // Runs one line "frames heading vx vz gas failed" and tells what is on screen after it.
    public string Step(string line)
    {
        // RemoveEmptyEntries lets fields be split by runs of spaces. A line with fewer than six
        // fields throws.
        string[] f = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        vehicle.transform.heading = float.Parse(f[1]);
        vehicle.rigidbody.velocity = new Vector3(float.Parse(f[2]), 0, float.Parse(f[3]));
        // Only the exact text 1 presses. Any other value releases, so every line sends one of the
        // two events.
        if (f[4] == "1")
            gas.OnPointerDown(new PointerEventData());
        else
            gas.OnPointerUp(new PointerEventData());
        drift.driftFailed = f[5] == "1";
        int frames = int.Parse(f[0]);
        // Inputs are set once and held for all frames. Zero frames sets them without any Update.
        for (int i = 0; i < frames; i++)
        {
            label.SendMessage("Update");
            button.SendMessage("Update");
        }
        // The label counts as shown while its alpha is above zero.
        return "label: " + labelText.text + (labelText.color.a > 0 ? " (shown)" : " (hidden)") + "  totals: " + drift.totalText1.text + " " + drift.totalText2.text + "  motor: " + gas.GetMotor();
    }

    public static void Main()
    {
        Play play = new Play();
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(play.Step(line));
    }
}

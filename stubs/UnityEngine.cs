// A plain stand-in for the Unity engine, its UI and event system, which host the scripts in src/:
// only the members that the scripts, the start and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color Lerp(Color from, Color to, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
        }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
    }

    /// <summary>
    /// Unity's Time.deltaTime is a read-only property the engine sets each frame. Here it is a
    /// writable field holding what the runner assigned.
    /// </summary>
    public static class Time
    {
        // Set by the one running the frames.
        public static float deltaTime;
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component { }

    public class Rigidbody : Component
    {
        /// <summary>
        /// Unity's physics changes velocity each step. In this stub nothing does.
        /// </summary>
        public Vector3 velocity;
    }

    public class Transform : Component
    {
        // Degrees about the vertical axis, clockwise seen from above; forward is +z at 0.
        public float heading;

        public Vector3 right { get { return new Vector3(MathF.Cos(heading * MathF.PI / 180), 0, -MathF.Sin(heading * MathF.PI / 180)); } }

        public Vector3 InverseTransformDirection(Vector3 direction)
        {
            Vector3 side = right;
            return new Vector3(Vector3.Dot(direction, side), direction.y, side.x * direction.z - side.z * direction.x);
        }
    }

    public class GameObject
    {
        List<Component> components = new List<Component>();

        public GameObject() { AddComponent<Transform>(); }

        public Transform transform { get { return GetComponent<Transform>(); } }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return default(T);
        }

        // Calls the named method, private ones too, on each component that has it.
        public void SendMessage(string methodName)
        {
            // With no receiver, Unity logs an error by default. This stub silently skips
            // components lacking the method.
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
        public Color color;
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }

    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }

    public class PointerEventData { }
}

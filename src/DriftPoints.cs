    /*
     * Each frame, decides from the vehicle's velocity whether it is drifting, and counts up drift
     * money on this object's Text while it does. After two seconds without drifting, the text is
     * hidden and the drift money is added to currentMoney, unless driftFailed is set. Both total
     * labels are then refreshed. The vehicle and both total labels must be assigned, and this
     * object needs a Text component.
     */
    using UnityEngine;
    using UnityEngine.UI;

    public class DriftPoints : MonoBehaviour
    {
        public float sidewaysVelocity;
        public GameObject vehicle;
        public bool isDrifting;
        int driftMoney = 0;
        float timer = 0f;
        Text text;
    	public Text totalText1;
    	public Text totalText2;

    	public float currentTime;
    	public int currentMoney;

    	public bool driftFailed;

	private int totalPoint;

    	public string driftString = "Drift!";

    
    	void Start () { 	
    		totalText1.text = "$" + currentMoney.ToString();
    		totalText2.text = "$" + currentMoney.ToString();
            text = GetComponent<Text>();
            // Keeps the label's colour and only sets alpha to 0, so it starts hidden.
            text.color = new Color(text.color.r, text.color.g, text.color.b, 0);
        }

        void Update () { 
    		currentTime += Time.deltaTime;
            sidewaysVelocity = Vector3.Dot(vehicle.transform.right, vehicle.rigidbody.velocity);
            Vector3 localVelocity = vehicle.transform.InverseTransformDirection(vehicle.rigidbody.velocity);
            // A sideways speed of 3 while moving backwards does not count, because forward local
            // velocity is also required.
            isDrifting = (Mathf.Abs(sidewaysVelocity) > 2f) && (localVelocity.z > 0f);

            if (isDrifting)
            {
                text.color = new Color(text.color.r, text.color.g, text.color.b, 1);
                timer = 0;
                // The value is truncated every frame, so at 60 fps each frame adds 8 instead of
                // 8.33, giving about 480 per second.
                driftMoney += (int)(Time.deltaTime * 500);
                text.text = driftString + " $" + driftMoney.ToString();
            }
            else 
            {
                // Drifting resets timer, so money is banked only after two unbroken seconds
                // without drift; drifting again sooner keeps adding to the same total.
                if (timer < 2)
                {
                    timer += Time.deltaTime;
                }
                else
                {
                	text.color = new Color(text.color.r, text.color.g, text.color.b, 0);
                	if (driftFailed != true)
                	{
                    	currentMoney += driftMoney;
                    }
				    totalText1.text = "$" + currentMoney.ToString();
				    totalText2.text = "$" + currentMoney.ToString();
                    timer = 0;
                    driftMoney = 0;
                }
            }
        }
        private void FadeOut(float t)
        {
            GetComponent<Text>().color = Color.Lerp(GetComponent<Text>().color, new Color(0f, 0f, 0f, 0f), 10 - t);
        }

    }

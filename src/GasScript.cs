    /*
     * Turns a touch button into a smooth throttle value between 0 and about 1, which GetMotor
     * returns.
     */
    using UnityEngine;
    using UnityEngine.EventSystems;

    public class GasScript : MonoBehaviour, IPointerDownHandler, IPointerUpHandler  {

    	public bool touched;
    	public float mobile_motorTorque = 0;

    	public float GetMotor()
        {
    		return mobile_motorTorque;
    	}
    	
    	void Start () {
    	
    	}
    	
    	void Update () {

            // Snaps leftover values within 0.1 to exactly 0 once the button is released.
            if (!touched && mobile_motorTorque < 0.1f && mobile_motorTorque > -0.1f)
            {
            	mobile_motorTorque = 0;
            }


    		// The rate is per frame, not per second: from 0 it takes 17 frames to reach 1.02.
    		if (mobile_motorTorque < 1 && touched)
    			mobile_motorTorque += 0.06f;
    		if (mobile_motorTorque > 0 && !touched)
    			mobile_motorTorque -= 0.05f;
    	}

        public void OnPointerDown(PointerEventData eventData)
        {
            touched = true;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
        	touched = false;
        }
    }

    using UnityEngine;

    public class isOverScript : MonoBehaviour {

    /// <summary>
    /// Public flag only; nothing in this class sets or reads it.
    /// </summary>
    public bool isOver; 

        // Use this for initialization
        void Start () {
        
        }
        
        // Update is called once per frame
        void Update () {
        
        }
    }

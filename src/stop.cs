using UnityEngine;

public class stop : MonoBehaviour {

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The brake holds from a press on this collider until the mouse button is released.
    /// </summary>
    void OnMouseDown()
    {
        bikemove.brake = true;
 
    }
    void OnMouseUp()
    {
        bikemove.brake = false;
      
    }
}

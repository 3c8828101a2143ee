using UnityEngine;
// attach into the widget
public class trigger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Whenever a "car1" stays inside, this pauses its hoMove and stops its wheel spin. Stay fires
    /// on every physics step, so the pause is reapplied while the car is inside.
    /// </summary>
    private void OnTriggerStay(Collider other)
    { 
        if (other.gameObject.tag =="car1")
        {
            other.gameObject.GetComponent<hoMove>().Pause();
            foreach (WheelRotation wheel in other.GetComponentsInChildren<WheelRotation>())
                wheel.enabled = false;
        }

    }
    /// <summary>
    /// When the car leaves, its hoMove resumes and every WheelRotation under it is re-enabled.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "car1")
        {
            Debug.Log("exit");
            other.GetComponent<hoMove>().Resume();
            foreach (WheelRotation wheel in other.GetComponentsInChildren<WheelRotation>())
                wheel.enabled = true;
        }

    }

}

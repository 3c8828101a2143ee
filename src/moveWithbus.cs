using UnityEngine;

/// <summary>
/// Keeps this object over the bus on x and z and matches its yaw. Height, pitch and roll stay its
/// own.
/// </summary>
public class moveWithbus : MonoBehaviour
{
    [SerializeField] private Transform bus;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector3(bus.position.x, transform.position.y, bus.position.z);
       // Only the y angle is copied. Pitch and roll come from this object each frame.
       transform.eulerAngles = new Vector3(transform.eulerAngles.x, bus.eulerAngles.y, transform.eulerAngles.z);
    }
}

using UnityEngine;
using UnityEngine.AI;
/// <summary>
/// Turns toward des and walks to it at 1 unit per second. It stops on arrival because MoveTowards
/// never overshoots.
/// </summary>
public class Passengers : MonoBehaviour
{
    public GameObject des;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(des.transform);
        // Time.deltaTime times 1 gives a fixed speed of 1 unit per second, whatever the frame
        // rate.
        transform.position = Vector3.MoveTowards(transform.position, des.transform.position, Time.deltaTime * 1);
    }

}

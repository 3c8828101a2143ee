using UnityEngine;
//attach to wheels
public class WheelRotation : MonoBehaviour
{
   /// <summary>
   /// The degrees-per-frame step is speed times 500.
   /// </summary>
   public float speed;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
     wheelrotate();
    }
    public void wheelrotate() {
        // Each frame's own deltaTime, so the wheel turns 500 degrees a second of game time and
        // stands still while time is stopped.
        speed = Time.deltaTime;
        // Rotation is skipped only when timeScale equals exactly 1e-06.
        if (Time.timeScale!= 1e-06f)
            transform.Rotate(speed * 500f, 0, 0);
       
    }
}

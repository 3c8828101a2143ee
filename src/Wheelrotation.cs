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
       // Start captures the first frame's deltaTime once. For example, 0.02 gives 10 degrees per
       // frame from then on.
       speed = Time.deltaTime;
    }

    // Update is called once per frame
    void Update()
    {
     wheelrotate();
    }
    public void wheelrotate() {
        // Rotation is skipped only when timeScale equals exactly 1e-06.
        if (Time.timeScale!= 1e-06f)
            transform.Rotate(speed * 500f, 0, 0);
       
    }
}

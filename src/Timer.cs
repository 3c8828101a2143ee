using UnityEngine;
//the two things, one is the firing, the other is the bullet shooting out
public class Timer : MonoBehaviour
{
    /// <summary>
    /// Input is read in Update and spawning happens in FixedUpdate. The canFire flag hands the
    /// request across, so one spawn happens per fixed step at most.
    /// </summary>
    private bool canFire;
    private float lastFireTime;
   public float fireInterval;
     public GameObject bulletPrefab;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
        if(Input.GetKey(KeyCode.Mouse0))
        {
            // lastFireTime starts at 0, so the first shot waits until Time.time passes
            // fireInterval.
            if (Time.time - lastFireTime > fireInterval)
                canFire = true;
        }
        
    }
    void FixedUpdate()
    {
        if(canFire)
        {
            fire();
            canFire = false;
        }
    }
    void fire()
    {
        // The time is recorded when the bullet spawns, not when the button is pressed.
        lastFireTime = Time.time;
        Instantiate(bulletPrefab, transform.position, transform.rotation);
    }

}

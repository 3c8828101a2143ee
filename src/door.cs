/*
 * Slides a door object along the x axis at one unit per second while a collider tagged Player is
 * inside this trigger, stopping once the door's world x reaches maximumOpening.
 */
using UnityEngine;

public class door : MonoBehaviour
{
    public GameObject movingDoor;
    public float maximumOpening=10;
    public float movementSpeed = 5;
    public float maximumClosing;
    private bool playerIsHere;
    private bool opening;
    // Start is called before the first frame update
    void Start()
    {
       
        playerIsHere = false;
        opening = false;
    }

    // Update is called once per frame
    void Update()
    {
      
        if (playerIsHere)
        {
           
            // This test reads world x, while Translate moves in the door's local space.
            if (movingDoor.transform.position.x <maximumOpening)
                movingDoor.transform.Translate(1 * Time.deltaTime, 0, 0);
        }

    }
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag=="Player")
        {
           playerIsHere = true;
        }
       
    }
    private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            // Leaving clears the flag, which halts the slide, and the door keeps its position.
            playerIsHere = false;
        }

    }
}

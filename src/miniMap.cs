using UnityEngine;
//attach to camera
public class miniMap : MonoBehaviour
{
    public Transform Player;
    /// <summary>
    /// This runs in LateUpdate, so it reads the player's position after that frame's movement has
    /// been applied.
    /// </summary>
    void LateUpdate()
    {
        Vector3 newposition = Player.position;
        // prevent changing the y it should remain the same for camera position
        newposition.y = transform.position.y;
        transform.position = newposition;
        //attach camera directly in a player rotation
        transform.rotation = Quaternion.Euler(90.0f, Player.eulerAngles.y, 0.0f);

    }
}

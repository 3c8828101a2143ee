// Stand-in for the third-party waypoint mover hoMove, which no registry serves: it only drives its
// object forward at speed until paused. Not the package itself.
using UnityEngine;

public class hoMove : MonoBehaviour
{
    public float speed;
    bool paused;

    void Update()
    {
        if (!paused) transform.Translate(0, 0, speed * Time.deltaTime);
    }

    public void Pause() => paused = true;

    public void Resume() => paused = false;
}

/*
 * Keeps one WINDOWS object visible, moved by Right and Left without wrapping, and keeps the
 * selection in PlayerPrefs across loads.
 */
using UnityEngine;
//attach to camera
public class windows : MonoBehaviour
{
    public GameObject[] WINDOWS;
    public int currentWINDOWS;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // This defaults to 0 when nothing is stored; otherwise it has to be a valid WINDOWS index.
        int selectedIndex = PlayerPrefs.GetInt("SelectedWINDOWSID");
       

        if (InGamePlayScene)
        {
            WINDOWS[selectedIndex].SetActive(true);
            currentWINDOWS = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentWINDOWS < WINDOWS.Length - 1)
        {
            currentWINDOWS = currentWINDOWS + 1;

            // After the loop every element is off except WINDOWS[currentWINDOWS], which each pass
            // switches back on.
            for (int i = 0; i < WINDOWS.Length; i++)
            {
                WINDOWS[i].SetActive(false);
                WINDOWS[currentWINDOWS].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentWINDOWS > 0)
        {
            currentWINDOWS = currentWINDOWS - 1;
            for (int i = 0; i < WINDOWS.Length; i++)
            {
                WINDOWS[i].SetActive(false);
                WINDOWS[currentWINDOWS].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // This is the same key that Start reads.
        PlayerPrefs.SetInt("SelectedWINDOWSID", currentWINDOWS);
    }
}

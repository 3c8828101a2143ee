/*
 * Steps a single visible choice through vwbull and saves it. Select stores currentvwbull, and
 * Start later restores and activates that same entry when InGamePlayScene is set.
 */
using UnityEngine;
//attach to camera
public class GLbullbar : MonoBehaviour
{
    public GameObject[] vwbull;
    public int currentvwbull;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("Selectedvwbul1lID");

        if (InGamePlayScene)
        {
            // Only this element is enabled here; nothing else in vwbull is switched off at start.
            vwbull[selectedIndex].SetActive(true);
            currentvwbull = selectedIndex;
        }

    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentvwbull < vwbull.Length - 1)
        {
            currentvwbull = currentvwbull + 1;

            for (int i = 0; i < vwbull.Length; i++)
            {
                vwbull[i].SetActive(false);
                vwbull[currentvwbull].SetActive(true);

            }
        }
    }
    public void Left()
    {
        // The lower bound is index 0, mirroring the Length - 1 upper bound in Right, so a step
        // from a valid index never leaves the array.
        if (currentvwbull > 0)
        {
            currentvwbull = currentvwbull - 1;
            for (int i = 0; i < vwbull.Length; i++)
            {
                vwbull[i].SetActive(false);
                vwbull[currentvwbull].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("Selectedvwbul1lID", currentvwbull);
    }
}

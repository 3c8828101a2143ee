/*
 * Cycles through the vwbull objects, keeping one shown. The chosen index moves between Right, Left
 * and Select through currentvwbull and is kept under "SelectedvwbullID".
 */
using UnityEngine;

public class VWbullbar : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] vwbull;
    public int currentvwbull;


    void Start()
    {
        // A missing key reads as 0, so the first bull bar shows on a first run.
        int selectedIndex = PlayerPrefs.GetInt("SelectedvwbullID");

        if(InGamePlayScene)
        {
            vwbull[selectedIndex].SetActive(true);
            currentvwbull = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        if (currentvwbull < vwbull.Length - 1)
        {
            currentvwbull += 1;

            // Every entry is hidden and the current one re-shown inside the loop, so only
            // vwbull[currentvwbull] is left active.
            for (int i = 0; i < vwbull.Length; i++)
            {
                vwbull[i].SetActive(false);
                vwbull[currentvwbull].SetActive(true);
            }
        }
    }

    public void Left()
    {
        if (currentvwbull > 0)
        {
            currentvwbull -= 1;

            for (int i = 0; i < vwbull.Length; i++)
            {
                vwbull[i].SetActive(false);
                vwbull[currentvwbull].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedvwbullID",currentvwbull);
    }
}

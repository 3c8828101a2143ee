using UnityEngine;


/// <summary>
/// Shows one bull bar object at a time from vwbull. Right and Left change the shared index, hide
/// every entry and then show the current one. Select persists the index to PlayerPrefs, which Start
/// reads to restore the choice.
/// </summary>
public class SKEEbullbar : MonoBehaviour
{
    public GameObject[] vwbull;
    public int currentvwbull;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        // A missing key gives 0, so the first bull bar is the default.
        int selectedIndex = PlayerPrefs.GetInt("Selected1vwbul1lID");
        if (InGamePlayScene)
        {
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
            currentvwbull += 1;
            for (int i = 0; i < vwbull.Length; i++)
            {

                vwbull[i].SetActive(false);
                vwbull[currentvwbull].SetActive(true);
            }
        }
    }
    public void Left()
    {
        // The zero check keeps the index from going negative when Left is pressed at the first
        // entry.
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
        PlayerPrefs.SetInt("Selected1vwbul1lID", currentvwbull);
    }
}

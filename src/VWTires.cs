/*
 * Start restores the saved index when InGamePlayScene is set. Right and Left change currentroofbox
 * by one within 0 to Length-1 and show only that entry, and Select writes the index back to
 * PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Shows one roofbox entry at a time, stored under "SelectedvwtiresID".
/// </summary>
public class VWTires : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] roofbox;
    public int currentroofbox;


    void Start()
    {
        // The key holds an index into roofbox, and a missing key reads as 0.
        int selectedIndex = PlayerPrefs.GetInt("SelectedvwtiresID");

        if(InGamePlayScene)
        {
            roofbox[selectedIndex].SetActive(true);
            currentroofbox = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        // At the last entry Right stops instead of wrapping, so currentroofbox never passes
        // roofbox.Length - 1.
        if (currentroofbox < roofbox.Length - 1)
        {
            currentroofbox += 1;

            for (int i = 0; i < roofbox.Length; i++)
            {
                roofbox[i].SetActive(false);
                roofbox[currentroofbox].SetActive(true);
            }
        }
    }

    public void Left()
    {
        if (currentroofbox > 0)
        {
            currentroofbox -= 1;

            for (int i = 0; i < roofbox.Length; i++)
            {
                roofbox[i].SetActive(false);
                roofbox[currentroofbox].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedvwtiresID",currentroofbox);
    }
}

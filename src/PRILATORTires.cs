/*
 * Picks one roofbox object from an array. Right and Left move currentroofbox within the array
 * bounds and show only that entry. Select writes the index to PlayerPrefs, and Start restores it
 * when InGamePlayScene is true.
 */
using UnityEngine;


public class PRILATORTires : MonoBehaviour
{
    public GameObject[] roofbox;
    public int currentroofbox;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        // The stored index is used directly, so it must be less than roofbox.Length.
        int selectedIndex = PlayerPrefs.GetInt("Selected6roofbox12ID");
        if (InGamePlayScene)
        {
            roofbox[selectedIndex].SetActive(true);
            currentroofbox = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Right()
    {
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
        // Left stops at index 0, so the index never goes below zero. A Left call at 0 changes
        // nothing.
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
        PlayerPrefs.SetInt("Selected6roofbox12ID", currentroofbox);
    }
}

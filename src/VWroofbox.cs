/*
 * Shows one object from the roofbox array at a time and keeps the choice under
 * "SelectedroofbooxID". Start restores it, Right and Left move it by one, and Select stores it.
 */
using UnityEngine;

public class VWroofbox : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] roofbox;
    public int currentroofbox;


    void Start()
    {
        // The same key is written in Select, so a pick saved there is what Start reads on the next
        // load.
        int selectedIndex = PlayerPrefs.GetInt("SelectedroofbooxID");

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
        // Right only acts below the last index, so at roofbox.Length - 1 the call changes nothing.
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
        PlayerPrefs.SetInt("SelectedroofbooxID",currentroofbox);
    }
}

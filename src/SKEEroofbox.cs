using UnityEngine;


/// <summary>
/// Chooses among roofbox objects. Right and Left move currentroofbox by one and show only that
/// object. Select records the index in PlayerPrefs, and Start reads it back to show the saved
/// object when InGamePlayScene is true.
/// </summary>
public class SKEEroofbox : MonoBehaviour
{
    public GameObject[] roofbox;
    public int currentroofbox;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        // With no saved value, GetInt returns 0 and the first roofbox is activated.
        int selectedIndex = PlayerPrefs.GetInt("Selectedr11oofboo1xID");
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
        if (currentroofbox > 0)
        {
            currentroofbox -= 1;
            // Hiding every entry and then showing the current one leaves exactly one active after
            // the loop.
            for (int i = 0; i < roofbox.Length; i++)
            {

                roofbox[i].SetActive(false);
                roofbox[currentroofbox].SetActive(true);

            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("Selectedr11oofboo1xID", currentroofbox);
    }
}

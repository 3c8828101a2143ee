using UnityEngine;


/// <summary>
/// Lets the player browse an array of roofbox objects and keep one. Right and Left change
/// currentroofbox and show only that entry. Select saves the index to PlayerPrefs, and a later
/// Start activates it when InGamePlayScene is set.
/// </summary>
public class SKEESUS : MonoBehaviour
{
    public GameObject[] roofbox;
    public int currentroofbox;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        // If nothing has been saved, GetInt returns 0, so entry 0 is shown.
        int selectedIndex = PlayerPrefs.GetInt("SelectSKEEedroofbox11ID");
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
        // Stepping is bounded: with 3 entries, Right moves 0→1→2 and then stops.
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
        PlayerPrefs.SetInt("SelectSKEEedroofbox11ID", currentroofbox);
    }
}

/*
 * Shows one of the vwflags objects at a time. The index is restored from "SelectedvwflagsID" in
 * Start, moved by one in Right and Left, and stored again by Select.
 */
using UnityEngine;

public class VWFlags : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] vwflags;
    public int currentvwflags;


    void Start()
    {
         int selectedIndex = PlayerPrefs.GetInt("SelectedvwflagsID");

        if(InGamePlayScene)
        {
            // Start only turns the chosen entry on; the others keep whatever active state they had
            // in the scene.
            vwflags[selectedIndex].SetActive(true);
            currentvwflags = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        // With three entries and currentvwflags at 2, Right does nothing; Left moves to 1, hides
        // all three and shows entry 1.
        if (currentvwflags < vwflags.Length - 1)
        {
            currentvwflags += 1;

            for (int i = 0; i < vwflags.Length; i++)
            {
                vwflags[i].SetActive(false);
                vwflags[currentvwflags].SetActive(true);
            }
        }
    }

    public void Left()
    {
        if (currentvwflags > 0)
        {
            currentvwflags -= 1;

            for (int i = 0; i < vwflags.Length; i++)
            {
                vwflags[i].SetActive(false);
                vwflags[currentvwflags].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedvwflagsID",currentvwflags);
    }
}

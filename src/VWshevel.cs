/*
 * Lets the player choose one of the shevel objects. The index lives in currentshevel: Start sets
 * it from "SelectedshevelID", Right and Left move it, and Select saves it.
 */
using UnityEngine;

public class VWshevel : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] shevel;
    public int currentshevel;


    void Start()
    {
        // GetInt returns 0 for a missing key, so entry 0 is the default choice.
        int selectedIndex = PlayerPrefs.GetInt("SelectedshevelID");

        if(InGamePlayScene)
        {
            shevel[selectedIndex].SetActive(true);
            currentshevel = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        if (currentshevel < shevel.Length - 1)
        {
            currentshevel += 1;

            for (int i = 0; i < shevel.Length; i++)
            {
                shevel[i].SetActive(false);
                shevel[currentshevel].SetActive(true);
            }
        }
    }

    public void Left()
    {
        if (currentshevel > 0)
        {
            currentshevel -= 1;

            // Re-activating the current entry on each pass means it ends active even though the
            // loop also hides it once.
            for (int i = 0; i < shevel.Length; i++)
            {
                shevel[i].SetActive(false);
                shevel[currentshevel].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedshevelID",currentshevel);
    }
}

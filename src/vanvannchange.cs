/*
 * Shows one of the vann objects at a time. Start restores the saved index from "SelectedvannID",
 * Right and Left step currentvann by one, and Select saves it.
 */
using UnityEngine;

public class vanvannchange : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] vann;
    public int currentvann;


    void Start()
    {
        // A missing key reads as 0, and any stored value must be a valid index into vann.
        int selectedIndex = PlayerPrefs.GetInt("SelectedvannID");

        if(InGamePlayScene)
        {
            vann[selectedIndex].SetActive(true);
            currentvann = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        if (currentvann < vann.Length - 1)
        {
            currentvann += 1;

            // Each pass hides entry i and re-shows the current one, so after the loop only
            // vann[currentvann] is active.
            for (int i = 0; i < vann.Length; i++)
            {
                vann[i].SetActive(false);
                vann[currentvann].SetActive(true);
            }
        }
    }

    public void Left()
    {
        if (currentvann > 0)
        {
            currentvann -= 1;

            for (int i = 0; i < vann.Length; i++)
            {
                vann[i].SetActive(false);
                vann[currentvann].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedvannID",currentvann);
    }
}

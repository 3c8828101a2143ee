/*
 * Steps through the bikes objects with Right and Left, showing one at a time. Start brings back
 * the saved pick when InGamePlayScene is true, and Select saves currentbikes.
 */
using UnityEngine;

/// <summary>
/// Shows one bikes entry at a time; the choice is kept under "SelectedvwbikesID".
/// </summary>
public class VWbikes : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] bikes;
    public int currentbikes;


    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedvwbikesID");

        // The saved index is used as is, so it must still fit the bikes array when the scene
        // loads.
        if(InGamePlayScene)
        {
            bikes[selectedIndex].SetActive(true);
            currentbikes = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        if (currentbikes < bikes.Length - 1)
        {
            currentbikes += 1;

            for (int i = 0; i < bikes.Length; i++)
            {
                bikes[i].SetActive(false);
                bikes[currentbikes].SetActive(true);
            }
        }
    }

    public void Left()
    {
        // At index 0 nothing changes, so Left stops at the first entry rather than wrapping to the
        // end.
        if (currentbikes > 0)
        {
            currentbikes -= 1;

            for (int i = 0; i < bikes.Length; i++)
            {
                bikes[i].SetActive(false);
                bikes[currentbikes].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedvwbikesID",currentbikes);
    }
}

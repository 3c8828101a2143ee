/*
 * Switches between the wheels objects, leaving one active. Start applies the saved index from
 * "SelectedwheelsID", Right and Left move currentwheels within the array, and Select writes it
 * back.
 */
using UnityEngine;

public class WheelsChangeVan : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] wheels;
    public int currentwheels;


    void Start()
    {
        // Read before the InGamePlayScene check, but used only when that flag is true.
        int selectedIndex = PlayerPrefs.GetInt("SelectedwheelsID");

        if(InGamePlayScene)
        {
            wheels[selectedIndex].SetActive(true);
            currentwheels = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        // With four wheels and currentwheels at 3, Right is ignored; at 2 it moves to 3 and shows
        // only that entry.
        if (currentwheels < wheels.Length - 1)
        {
            currentwheels += 1;

            for (int i = 0; i < wheels.Length; i++)
            {
                wheels[i].SetActive(false);
                wheels[currentwheels].SetActive(true);
            }
        }
    }

    public void Left()
    {
        if (currentwheels > 0)
        {
            currentwheels -= 1;

            for (int i = 0; i < wheels.Length; i++)
            {
                wheels[i].SetActive(false);
                wheels[currentwheels].SetActive(true);
            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("SelectedwheelsID",currentwheels);
    }
}

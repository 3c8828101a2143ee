/*
 * Lets the player step through a set of body objects and saves the chosen index to PlayerPrefs, so
 * that Start can show it again in a later scene. Right and Left move the shared index and show one
 * body at a time. The choice is saved only when Select is called.
 */
using UnityEngine;


public class PRILATORBodyD : MonoBehaviour
{
    public GameObject[] vwBody; 
    public int currentvwBody;
    public bool InGamePlayScene = true;



    // Use this for initialization
    void Start()
    {
        // A key that was never saved reads as 0, so the first body shows by default.
        int selectedIndex = PlayerPrefs.GetInt("Sele1ctedvgwBod1yID");
        if (InGamePlayScene)
        {
            vwBody[selectedIndex].SetActive(true);
            currentvwBody = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Right()
    {
        if (currentvwBody < vwBody.Length - 1)
        {
            currentvwBody += 1;
            for (int i = 0; i < vwBody.Length; i++)
            {

                vwBody[i].SetActive(false);
                vwBody[currentvwBody].SetActive(true);
            }
        }
    }
    public void Left()
    {
        if (currentvwBody > 0)
        {
            currentvwBody -= 1;
            for (int i = 0; i < vwBody.Length; i++)
            {

                vwBody[i].SetActive(false);
                vwBody[currentvwBody].SetActive(true);

            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("Sele1ctedvgwBod1yID", currentvwBody);
    }
}

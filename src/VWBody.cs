/*
 * Lets the player step through the vwBody objects one at a time and keeps the pick. Start shows
 * the saved index, Right and Left move it within the array bounds, and Select writes currentvwBody
 * back under "SelectedvwBodyID".
 */
using UnityEngine;

public class VWBody : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] vwBody;
    public int currentvwBody;


    void Start()
    {
         // GetInt gives 0 when the key is missing, so the first entry shows by default; any saved
         // value must be a valid index into vwBody.
         int selectedIndex = PlayerPrefs.GetInt("SelectedvwBodyID");

        if(InGamePlayScene)
        {
            vwBody[selectedIndex].SetActive(true);
            currentvwBody = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
        if (currentvwBody < vwBody.Length - 1)
        {
            currentvwBody += 1;

            // Each pass hides entry i and re-shows the current one, so after the loop only
            // vwBody[currentvwBody] stays active.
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
        PlayerPrefs.SetInt("SelectedvwBodyID",currentvwBody);
    }
}

/*
 * Picks one object from the roofbox array and stores its index under "SelectedroofboxID". Right
 * and Left step the index and leave only that object active, and Select saves it for the next
 * Start.
 */
using UnityEngine;

public class VWSUS : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] roofbox;
    public int currentroofbox;


    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedroofboxID");

        // With InGamePlayScene false, Start reads the key but leaves currentroofbox and every
        // entry as they were set in the scene.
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
        if (currentroofbox < roofbox.Length - 1)
        {
            currentroofbox += 1;

            // Hiding entry i and showing the current one on every pass leaves exactly one active
            // object when the loop ends.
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
        PlayerPrefs.SetInt("SelectedroofboxID",currentroofbox);
    }
}

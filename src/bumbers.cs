/*
 * Lets the player step through the Bumber objects, showing one at a time, and stores the chosen
 * index in PlayerPrefs for the next Start.
 */
using UnityEngine;
//attach to camera
public class bumbers : MonoBehaviour
{
    public GameObject[] Bumber;
    public int currentBumber;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // This defaults to 0 when no value is saved, and a stored value has to be below
        // Bumber.Length.
        int selectedIndex = PlayerPrefs.GetInt("SelectedBumberID");
       
        if (InGamePlayScene)
        {
            Bumber[selectedIndex].SetActive(true);
            currentBumber = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentBumber< Bumber.Length - 1)
        {
            currentBumber = currentBumber + 1;

            // Each pass turns element i off and the current one on, so when the loop ends only
            // Bumber[currentBumber] is active.
            for (int i = 0; i < Bumber.Length; i++)
            {
                Bumber[i].SetActive(false);
                Bumber[currentBumber].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentBumber > 0)
        {
            currentBumber= currentBumber - 1;
            for (int i = 0; i < Bumber.Length; i++)
            {
                Bumber[i].SetActive(false);
                Bumber[currentBumber].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedBumberID", currentBumber);
    }
}

/*
 * Keeps one object of the bike array active, changed with Right and Left, and saves the current
 * index so Start can restore it later.
 */
using UnityEngine;
//attach to camera
public class bikes : MonoBehaviour
{
    public GameObject[] bike;
    public int currentbikes;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedbikesID");
        if (InGamePlayScene)
        {
            // Nothing else is disabled here, so only elements left inactive in the scene stay
            // hidden.
            bike[selectedIndex].SetActive(true);
            currentbikes = selectedIndex;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentbikes < bike.Length - 1)
        {
            currentbikes = currentbikes + 1;

            for (int i = 0; i < bike.Length; i++)
            {
                bike[i].SetActive(false);
                bike[currentbikes].SetActive(true);

            }
        }
    }
    public void Left()
    {
        // The index stops at 0, so from 0 a Left press changes nothing.
        if (currentbikes > 0)
        {
            currentbikes = currentbikes - 1;
            for (int i = 0; i < bike.Length; i++)
            {
                bike[i].SetActive(false);
                bike[currentbikes].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // Writes to the key Start reads.
        PlayerPrefs.SetInt("SelectedbikesID", currentbikes);
    }
}

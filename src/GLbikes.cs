/*
 * Keeps one object from the bikes array active, moved by Right and Left, and writes the current
 * index to PlayerPrefs when Select is called.
 */
using UnityEngine;
//attach to camera
public class GLbikes : MonoBehaviour
{
    public GameObject[] bikes;
    public int currentbikes;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // On a first run no value exists and GetInt returns 0, so bikes[0] is turned on.
        int selectedIndex = PlayerPrefs.GetInt("Selectedbike1sID");

        if (InGamePlayScene)
        {
            bikes[selectedIndex].SetActive(true);
            currentbikes = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentbikes < bikes.Length - 1)
        {
            currentbikes = currentbikes + 1;

            // Deactivating every bike and re-enabling the current one in each pass leaves the
            // previous bike hidden and only the new one shown.
            for (int i = 0; i < bikes.Length; i++)
            {
                bikes[i].SetActive(false);
                bikes[currentbikes].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentbikes > 0)
        {
            currentbikes = currentbikes - 1;
            for (int i = 0; i < bikes.Length; i++)
            {
                bikes[i].SetActive(false);
                bikes[currentbikes].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("Selectedbike1sID", currentbikes);
    }
}

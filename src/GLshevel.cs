/*
 * Chooses one shevel object to display and remembers it: Select writes currentshevel to
 * PlayerPrefs, and Start reads it back and activates that element.
 */
using UnityEngine;
//attach to camera
public class GLshevel : MonoBehaviour
{
    public GameObject[] shevel;
    public int currentshevel;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("Selectedshevel1ID");
        // In a non-gameplay scene the saved choice is read but not applied, and currentshevel is
        // left as set in the Inspector.
        if (InGamePlayScene)
        {
            shevel[selectedIndex].SetActive(true);
            currentshevel= selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentshevel < shevel.Length - 1)
        {
            currentshevel = currentshevel + 1;

            for (int i = 0; i < shevel.Length; i++)
            {
                shevel[i].SetActive(false);
                shevel[currentshevel].SetActive(true);

            }
        }
    }
    public void Left()
    {
        // Left only moves while above 0, so index 0 is the floor.
        if (currentshevel > 0)
        {
            currentshevel = currentshevel - 1;
            for (int i = 0; i < shevel.Length; i++)
            {
                shevel[i].SetActive(false);
                shevel[currentshevel].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("Selectedshevel1ID", currentshevel);
    }
}

using UnityEngine;


/// <summary>
/// Lets the player cycle through shevel objects and keep one. Right and Left adjust currentshevel
/// within the array bounds and show only that entry. Select writes the index to PlayerPrefs for
/// Start to restore.
/// </summary>
public class SKEEshevel : MonoBehaviour
{
    public GameObject[] shevel;
    public int currentshevel;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        // If the key is unsaved, this reads 0, so the first entry is shown.
        int selectedIndex = PlayerPrefs.GetInt("Sel4ectedshevel1ID");
        if (InGamePlayScene)
        {
            shevel[selectedIndex].SetActive(true);
            currentshevel = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Right()
    {
        // The bound check means that with 2 entries, Right only ever moves from 0 to 1.
        if (currentshevel < shevel.Length - 1)
        {
            currentshevel += 1;
            for (int i = 0; i < shevel.Length; i++)
            {

                shevel[i].SetActive(false);
                shevel[currentshevel].SetActive(true);
            }
        }
    }
    public void Left()
    {
        if (currentshevel > 0)
        {
            currentshevel -= 1;
            for (int i = 0; i < shevel.Length; i++)
            {

                shevel[i].SetActive(false);
                shevel[currentshevel].SetActive(true);

            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("Sel4ectedshevel1ID", currentshevel);
    }
}

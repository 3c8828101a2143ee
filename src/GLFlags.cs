/*
 * Cycles through the vwflags objects one step at a time and keeps the pick: Select writes
 * currentvwflags to PlayerPrefs, and the next Start reads it back and activates that flag.
 */
using UnityEngine;
//attach to camera
public class GLFlags : MonoBehaviour
{
    public GameObject[] vwflags;
    public int currentvwflags;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("Selectedvwflags1ID");

        // When InGamePlayScene is false nothing is activated and currentvwflags keeps its
        // Inspector value.
        if (InGamePlayScene)
        {
            vwflags[selectedIndex].SetActive(true);
            currentvwflags = selectedIndex;
        }

    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // Stops at the last flag: with 3 flags, index 2 is the end, so a further Right leaves
        // everything unchanged.
        if (currentvwflags < vwflags.Length - 1)
        {
            currentvwflags = currentvwflags + 1;

            for (int i = 0; i < vwflags.Length; i++)
            {
                vwflags[i].SetActive(false);
                vwflags[currentvwflags].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentvwflags > 0)
        {
            currentvwflags = currentvwflags - 1;
            for (int i = 0; i < vwflags.Length; i++)
            {
                vwflags[i].SetActive(false);
                vwflags[currentvwflags].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("Selectedvwflags1ID", currentvwflags);
    }
}

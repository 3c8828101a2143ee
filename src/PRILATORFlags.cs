/*
 * Cycles through flag objects. Right and Left shift currentvwflags by one step, hide every flag
 * and show the current one. Select stores the index under the same PlayerPrefs key that Start
 * reads back.
 */
using UnityEngine;


public class PRILATORFlags : MonoBehaviour
{
    public GameObject[] vwflags;
    public int currentvwflags;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("S11electedvwflags1ID");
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
        // Stepping stops at the last flag instead of wrapping: with 4 flags, Right at index 3 does
        // nothing.
        if (currentvwflags < vwflags.Length - 1)
        {
            currentvwflags += 1;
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
            currentvwflags -= 1;
            // Each pass hides entry i and shows the current flag again, so after the loop only the
            // current flag is active.
            for (int i = 0; i < vwflags.Length; i++)
            {

                vwflags[i].SetActive(false);
                vwflags[currentvwflags].SetActive(true);

            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("S11electedvwflags1ID", currentvwflags);
    }
}

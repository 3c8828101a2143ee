/*
 * Toggles among the roofboxs objects so that one is shown, and carries the chosen index over to
 * later sessions through PlayerPrefs.
 */
using UnityEngine;
//attach to camera
public class GLrims : MonoBehaviour
{
    public GameObject[] roofboxs;
    public int currentroofboxs;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // This key differs from the one in the other roofbox selectors, so each keeps its own
        // saved choice.
        int selectedIndex = PlayerPrefs.GetInt("Selectedroofboxs1ID");

        if (InGamePlayScene)
        {
            roofboxs[selectedIndex].SetActive(true);
            currentroofboxs = selectedIndex;
        }

    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // At the end of the array Right is ignored, with no wrap to the first entry.
        if (currentroofboxs < roofboxs.Length - 1)
        {
            currentroofboxs = currentroofboxs + 1;

            for (int i = 0; i < roofboxs.Length; i++)
            {
                roofboxs[i].SetActive(false);
                roofboxs[currentroofboxs].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentroofboxs > 0)
        {
            currentroofboxs = currentroofboxs - 1;
            for (int i = 0; i < roofboxs.Length; i++)
            {
                roofboxs[i].SetActive(false);
                roofboxs[currentroofboxs].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // Saved under the key Start reads.
        PlayerPrefs.SetInt("Selectedroofboxs1ID", currentroofboxs);
    }
}

using UnityEngine;


/// <summary>
/// Steps through the roofboxs array and keeps one entry visible after each move. Right and Left
/// update currentroofboxs and hide all the others. Select saves the index to PlayerPrefs, and Start
/// uses it to reactivate the same entry.
/// </summary>
public class SKEErims : MonoBehaviour
{
    public GameObject[] roofboxs;
    public int currentroofboxs;
    public bool InGamePlayScene = true;


    // Use this for initialization
    void Start()
    {
        // The saved index must be below roofboxs.Length. An unsaved key reads as 0.
        int selectedIndex = PlayerPrefs.GetInt("Selec2tedroofboxs1ID");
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
        // Right stops at the last index rather than wrapping: with 5 entries, index 4 is final.
        if (currentroofboxs < roofboxs.Length - 1)
        {
            currentroofboxs += 1;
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
            currentroofboxs -= 1;
            for (int i = 0; i < roofboxs.Length; i++)
            {

                roofboxs[i].SetActive(false);
                roofboxs[currentroofboxs].SetActive(true);

            }
        }
    }

    public void Select()
    {
        PlayerPrefs.SetInt("Selec2tedroofboxs1ID", currentroofboxs);
    }
}

/*
 * Selects one object from the roofboxs array. The index lives in currentroofboxs, is restored from
 * "SelectedroofboxsID" in Start, stepped by Right and Left, and saved by Select.
 */
using UnityEngine;

public class VWrims : MonoBehaviour
{
    public bool InGamePlayScene = true;

    public GameObject[] roofboxs;
    public int currentroofboxs;


    void Start()
    {
        // Start does not hide the other entries, so only the saved one is switched on and the rest
        // keep their scene state.
        int selectedIndex = PlayerPrefs.GetInt("SelectedroofboxsID");

        if(InGamePlayScene)
        {
            roofboxs[selectedIndex].SetActive(true);
            currentroofboxs = selectedIndex;
        }
    }

    void Update()
    {
        
    }

    public void Right()
    {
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
        // Example: with currentroofboxs at 1, Left moves to 0 and shows entry 0; a second Left
        // does nothing.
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
        PlayerPrefs.SetInt("SelectedroofboxsID",currentroofboxs);
    }
}

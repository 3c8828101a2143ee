/*
 * Chooses one tr object to show, steps through the array without wrapping, and keeps the chosen
 * index in PlayerPrefs across runs.
 */
using UnityEngine;
//attach to camera
public class backttr : MonoBehaviour
{
    public GameObject[] tr;
    public int currenttr;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // Select writes this same key, so the last saved choice is restored here.
        int selectedIndex = PlayerPrefs.GetInt("SelectedtrID");

        if (InGamePlayScene)
        {
            tr[selectedIndex].SetActive(true);
            currenttr= selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // Two entries allow indices 0 and 1, so from 1 Right is ignored.
        if (currenttr < tr.Length - 1)
        {
            currenttr = currenttr + 1;

            for (int i = 0; i < tr.Length; i++)
            {
                tr[i].SetActive(false);
                tr[currenttr].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currenttr > 0)
        {
            currenttr = currenttr - 1;
            for (int i = 0; i < tr.Length; i++)
            {
                tr[i].SetActive(false);
                tr[currenttr].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedtrID", currenttr);
    }
}

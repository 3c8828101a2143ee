/*
 * Chooses which Rim object is active, one index at a time, and saves the choice so Start can
 * restore it on the next load.
 */
using UnityEngine;
//attach to camera
public class rims : MonoBehaviour
{
    public  GameObject[] Rim;
    public int currentRim;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {

        // A key never written reads as 0, so Rim[0] is shown by default.
        int selectedIndex = PlayerPrefs.GetInt("SelectedRimID");
        if (InGamePlayScene)
        {
            Rim[selectedIndex].SetActive(true);
            currentRim = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // From the last index Right is ignored, so with 6 rims, 5 is the end.
        if (currentRim< Rim.Length - 1)
        {
            currentRim = currentRim + 1;

            for (int i = 0; i < Rim.Length; i++)
            {
                Rim[i].SetActive(false);
                Rim[currentRim].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentRim > 0)
        {
            currentRim = currentRim - 1;
            for (int i = 0; i < Rim.Length; i++)
            {
                Rim[i].SetActive(false);
                Rim[currentRim].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // This is the same key that Start reads.
        PlayerPrefs.SetInt("SelectedRimID", currentRim);
    }
}

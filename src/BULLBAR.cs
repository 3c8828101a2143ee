/*
 * Shows one of the BULL objects at a time and keeps the choice across sessions. Start restores the
 * saved index, Right and Left step through the array, and Select saves the current index under the
 * key Start reads.
 */
using UnityEngine;
//attach to camera
public class BULLBAR : MonoBehaviour
{
    public GameObject[] BULL;
    public int currentBULL;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // GetInt yields 0 when nothing has been saved yet, so BULL[0] is shown by default.
        int selectedIndex = PlayerPrefs.GetInt("SelectedBULLID");
  

        if (InGamePlayScene)
        {
            BULL[selectedIndex].SetActive(true);
            currentBULL  = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // There is no wrap-around: with 4 elements and currentBULL at 3, Right does nothing.
        if (currentBULL< BULL.Length - 1)
        {
            currentBULL = currentBULL + 1;

            for (int i = 0; i < BULL.Length; i++)
            {
                BULL[i].SetActive(false);
                BULL[currentBULL].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentBULL > 0)
        {
            currentBULL = currentBULL - 1;
            for (int i = 0; i < BULL.Length; i++)
            {
                BULL[i].SetActive(false);
                BULL[currentBULL].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedBULLID", currentBULL);
    }
}

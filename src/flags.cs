/*
 * Displays one entry from Flag at a time, moved with Right and Left, and saves the chosen index in
 * PlayerPrefs so Start can restore it.
 */
using UnityEngine;
//attach to camera
public class flags : MonoBehaviour
{
    public GameObject[] Flag;
    public int currentFlag;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedFlagID");
      

        // Without InGamePlayScene, Start applies nothing and currentFlag keeps its Inspector
        // value.
        if (InGamePlayScene)
        {
            Flag[selectedIndex].SetActive(true);
            currentFlag = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // There is no wrap: with 3 flags the index stops at 2.
        if (currentFlag < Flag.Length - 1)
        {
            currentFlag = currentFlag + 1;

            for (int i = 0; i < Flag.Length; i++)
            {
                Flag[i].SetActive(false);
                Flag[currentFlag].SetActive(true);

            }
        }
    }
    public void Left()
    {
        // Left mirrors this, stopping at 0.
        if (currentFlag > 0)
        {
            currentFlag = currentFlag - 1;
            for (int i = 0; i < Flag.Length; i++)
            {
                Flag[i].SetActive(false);
                Flag[currentFlag].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedFlagID", currentFlag);
    }
}

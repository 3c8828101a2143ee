/*
 * Lets the player page through the vwBody objects, keeping one visible after each step, and stores
 * the chosen index in PlayerPrefs so Start can show it again later.
 */
using UnityEngine;
//attach to camera
public class GLBody : MonoBehaviour
{
    public GameObject[] vwBody;
    public int currentvwBody;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // The stored index must fall within vwBody; with no saved value GetInt returns 0.
        int selectedIndex = PlayerPrefs.GetInt("SelectedvwBod1yID");

        if (InGamePlayScene)
        {
            vwBody[selectedIndex].SetActive(true);
            currentvwBody = selectedIndex;
        }

    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentvwBody < vwBody.Length - 1)
        {
            currentvwBody = currentvwBody + 1;

            // Each pass switches element i off and the current one back on, so after the last pass
            // only vwBody[currentvwBody] stays active.
            for (int i = 0; i < vwBody.Length; i++)
            {
                vwBody[i].SetActive(false);
                vwBody[currentvwBody].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentvwBody > 0)
        {
            currentvwBody = currentvwBody - 1;
            for (int i = 0; i < vwBody.Length; i++)
            {
                vwBody[i].SetActive(false);
                vwBody[currentvwBody].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedvwBod1yID", currentvwBody);
    }
}

/*
 * Switches among the NoPlate objects so one is visible, and keeps the chosen index in PlayerPrefs
 * between runs.
 */
using UnityEngine;
//attach to camera
public class plates : MonoBehaviour
{
    public GameObject[] NoPlate;
    public int currentNoPlate;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // This returns 0 on a first run, so NoPlate[0] shows, and a saved index has to stay inside
        // the array.
        int selectedIndex = PlayerPrefs.GetInt("SelectedNoPlateID");
        if (InGamePlayScene)
        {
            NoPlate[selectedIndex].SetActive(true);
            currentNoPlate = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentNoPlate < NoPlate.Length - 1)
        {
            currentNoPlate = currentNoPlate + 1;

            // Hiding every plate and re-showing the current one in each pass leaves exactly one
            // plate active once the loop finishes.
            for (int i = 0; i < NoPlate.Length; i++)
            {
                NoPlate[i].SetActive(false);
         
                NoPlate[currentNoPlate].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentNoPlate > 0)
        {
            currentNoPlate = currentNoPlate - 1;
            for (int i = 0; i < NoPlate.Length; i++)
            {
                NoPlate[i].SetActive(false);
                NoPlate[currentNoPlate].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // The change survives a restart only after this call.
        PlayerPrefs.SetInt("SelectedNoPlateID", currentNoPlate);
    }
}

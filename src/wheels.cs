/*
 * Shows one of the WHEELS objects at a time and remembers the choice: Select saves currentWHEELS,
 * and Start reads it back and enables that element.
 */
using UnityEngine;
//attach to camera
public class wheels : MonoBehaviour
{
    public GameObject[] WHEELS;
    public int currentWHEELS;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedWHEELSID");
       

        if (InGamePlayScene)
        {
            // This enables one element without disabling others, so the rest have to start
            // inactive in the scene.
            WHEELS[selectedIndex].SetActive(true);
            currentWHEELS = selectedIndex;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // Right is ignored at the last index, so with 4 wheels the index stays at 3.
        if (currentWHEELS< WHEELS.Length - 1)
        {
            currentWHEELS= currentWHEELS+ 1;

            for (int i = 0; i < WHEELS.Length; i++)
            {
                WHEELS[i].SetActive(false);
                WHEELS[currentWHEELS].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentWHEELS > 0)
        {
            currentWHEELS= currentWHEELS - 1;
            for (int i = 0; i < WHEELS.Length; i++)
            {
                WHEELS[i].SetActive(false);
                WHEELS[currentWHEELS].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedWHEELSID", currentWHEELS);
    }
}

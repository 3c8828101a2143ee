/*
 * Steps through the SNV objects so one is shown, and stores the current index in PlayerPrefs for
 * Start to restore.
 */
using UnityEngine;
//attach to camera
public class snv : MonoBehaviour
{
    public GameObject[] SNV;
    public int currentSNV;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // This is 0 when no value has been saved yet, and any saved value has to be below
        // SNV.Length.
        int selectedIndex = PlayerPrefs.GetInt("SelectedSNVID");
       

        if (InGamePlayScene)
        {
            SNV[selectedIndex].SetActive(true);
            currentSNV = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentSNV< SNV.Length - 1)
        {
            currentSNV= currentSNV+ 1;

            for (int i = 0; i < SNV.Length; i++)
            {
                SNV[i].SetActive(false);
                SNV[currentSNV].SetActive(true);

            }
        }
    }
    public void Left()
    {
        // Left stops at 0, so the index never drops below the first entry.
        if (currentSNV > 0)
        {
            currentSNV= currentSNV - 1;
            for (int i = 0; i < SNV.Length; i++)
            {
                SNV[i].SetActive(false);
                SNV[currentSNV].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // Only here is the choice saved.
        PlayerPrefs.SetInt("SelectedSNVID", currentSNV);
    }
}

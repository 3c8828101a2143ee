/*
 * Cycles through the roofboxes objects and stores the chosen one, so Start can show it again when
 * InGamePlayScene is set.
 */
using UnityEngine;

public class RoofBoxChangeVan : MonoBehaviour
{
    public GameObject[] roofboxes;
    public int currentroofboxes;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // GetInt returns 0 when the key has never been written, so roofboxes[0] is the default.
        int selectedIndex = PlayerPrefs.GetInt("SelectedroofboxesID");
      

        if (InGamePlayScene)
        {
            roofboxes[selectedIndex].SetActive(true);
            currentroofboxes= selectedIndex;
        }

    }
    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        // With 4 roofboxes and the index at 3, Right leaves everything as it is, because the
        // selection does not wrap.
        if (currentroofboxes< roofboxes.Length - 1)
        {
            currentroofboxes= currentroofboxes+ 1;

            for (int i = 0; i < roofboxes.Length; i++)
            {
                roofboxes[i].SetActive(false);
                roofboxes[currentroofboxes].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentroofboxes > 0)
        {
            currentroofboxes= currentroofboxes - 1;
            for (int i = 0; i < roofboxes.Length; i++)
            {
                roofboxes[i].SetActive(false);
                roofboxes[currentroofboxes].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // Only this call keeps a choice; stepping alone changes the scene but not the saved value.
        PlayerPrefs.SetInt("SelectedroofboxesID", currentroofboxes);
    }
}

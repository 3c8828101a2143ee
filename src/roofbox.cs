/*
 * Browses the Roofbox objects, keeping one visible, and keeps the chosen index in PlayerPrefs
 * under its own key.
 */
using UnityEngine;
//attach to camera
public class roofbox : MonoBehaviour
{
    public GameObject[] Roofbox;
    public int currentRoofbox;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedRoofboxID");
      

        // The stored index is applied only in gameplay scenes; elsewhere currentRoofbox stays at
        // its Inspector value.
        if (InGamePlayScene)
        {
            Roofbox[selectedIndex].SetActive(true);
            currentRoofbox = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentRoofbox < Roofbox.Length - 1)
        {
            currentRoofbox = currentRoofbox + 1;

            // From 0 with 3 entries, Right sets the index to 1, and the loop then hides 0, 1 and 2
            // while re-enabling 1, leaving only entry 1 active.
            for (int i = 0; i < Roofbox.Length; i++)
            {
                Roofbox[i].SetActive(false);
                Roofbox[currentRoofbox].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentRoofbox > 0)
        {
            currentRoofbox = currentRoofbox - 1;
            for (int i = 0; i < Roofbox.Length; i++)
            {
                Roofbox[i].SetActive(false);
                Roofbox[currentRoofbox].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("SelectedRoofboxID", currentRoofbox);
    }
}

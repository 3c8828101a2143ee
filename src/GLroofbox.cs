/*
 * Browses the roofbox objects with Right and Left, keeping one active, and saves the chosen index
 * so the next Start shows it.
 */
using UnityEngine;
//attach to camera
public class GLroofbox : MonoBehaviour
{
    public GameObject[] roofbox;
    public int currentroofbox;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, and any stored value has to be a valid roofbox index.
        int selectedIndex = PlayerPrefs.GetInt("Selectedroofboo1xID");


        if (InGamePlayScene)
        {
            roofbox[selectedIndex].SetActive(true);
            currentroofbox = selectedIndex;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentroofbox < roofbox.Length - 1)
        {
            currentroofbox = currentroofbox + 1;

            // With current at 1 and 3 entries, Right sets it to 2, then the loop hides 0, 1 and 2
            // in turn while re-enabling 2 on each pass.
            for (int i = 0; i < roofbox.Length; i++)
            {
                roofbox[i].SetActive(false);
                roofbox[currentroofbox].SetActive(true);

            }
        }
    }
    public void Left()
    {
        if (currentroofbox > 0)
        {
            currentroofbox = currentroofbox - 1;
            for (int i = 0; i < roofbox.Length; i++)
            {
                roofbox[i].SetActive(false);
                roofbox[currentroofbox].SetActive(true);
            }
        }
    }
    public void Select()
    {
        PlayerPrefs.SetInt("Selectedroofboo1xID", currentroofbox);
    }
}

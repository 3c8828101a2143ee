/*
 * Shows one object from Pole at a time, stepped with Right and Left, and stores the pick in
 * PlayerPrefs for later sessions.
 */
using UnityEngine;
//attach to camera
public class pole : MonoBehaviour
{
    public GameObject[] Pole;
    public int currentPole;
    public bool InGamePlayScene = true;
    // Start is called before the first frame update
    void Start()
    {
        int selectedIndex = PlayerPrefs.GetInt("SelectedPoleID");
        if (InGamePlayScene)
        {
            // Only this element is switched on; the others keep their state from the scene.
            Pole[selectedIndex].SetActive(true);
            currentPole = selectedIndex;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Right()
    {
        if (currentPole < Pole.Length - 1)
        {
            currentPole = currentPole + 1;

            for (int i = 0; i < Pole.Length; i++)
            {
                Pole[i].SetActive(false);
                Pole[currentPole].SetActive(true);

            }
        }
    }
    public void Left()
    {
        // The index floor is 0, matching the Length - 1 ceiling in Right.
        if (currentPole > 0)
        {
            currentPole = currentPole - 1;
            for (int i = 0; i < Pole.Length; i++)
            {
                Pole[i].SetActive(false);
                Pole[currentPole].SetActive(true);
            }
        }
    }
    public void Select()
    {
        // Start reads this back on the next load.
        PlayerPrefs.SetInt("SelectedPoleID", currentPole);
    }
}

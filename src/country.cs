/*
 * Shows the text kept under "cc" on Start; Ceate copies the input field into the label and saves
 * it under "cc".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class country : MonoBehaviour
{
    public Text obj_text;
    public InputField display;

    void Start()
    {
         obj_text.text = PlayerPrefs.GetString("cc");
    }

    public void Ceate()
    {
        obj_text.text = display.text;
        PlayerPrefs.SetString("cc",obj_text.text);
        PlayerPrefs.Save();
    }
}

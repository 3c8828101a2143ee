/*
 * Shows the text saved under "cell" on Start; Ceate copies the input field into the label, stores
 * it under that key and saves PlayerPrefs.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class cellphone : MonoBehaviour
{
    public Text obj_text;
    public InputField display;

    void Start()
    {
         obj_text.text = PlayerPrefs.GetString("cell");
    }

    public void Ceate()
    {
        obj_text.text = display.text;
        PlayerPrefs.SetString("cell",obj_text.text);
        PlayerPrefs.Save();
    }
}

/*
 * Loads the label from the "nm" key on Start; Ceate stores the input field's text in the label and
 * under "nm", then saves.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class names : MonoBehaviour
{
    public Text obj_text;
    public InputField display;

    void Start()
    {
         obj_text.text = PlayerPrefs.GetString("nm");
    }

    public void Ceate()
    {
        obj_text.text = display.text;
        PlayerPrefs.SetString("nm",obj_text.text);
        PlayerPrefs.Save();
    }
}

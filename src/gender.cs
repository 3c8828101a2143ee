/*
 * Start fills the label from the "gen" key; Ceate moves the input field's text into the label and
 * saves it under "gen".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gender : MonoBehaviour
{
    public Text obj_text;
    public InputField display;

    void Start()
    {
         obj_text.text = PlayerPrefs.GetString("gen");
    }

    public void Ceate()
    {
        obj_text.text = display.text;
        PlayerPrefs.SetString("gen",obj_text.text);
        PlayerPrefs.Save();
    }
}

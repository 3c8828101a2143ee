using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The label is loaded from "sur" on Start; Ceate puts the input field's text into the label and
/// saves it under "sur".
/// </summary>
public class surname : MonoBehaviour
{
    public Text obj_text;
    public InputField display;

    void Start()
    {
         obj_text.text = PlayerPrefs.GetString("sur");
    }

    public void Ceate()
    {
        obj_text.text = display.text;
        PlayerPrefs.SetString("sur",obj_text.text);
        PlayerPrefs.Save();
    }
}

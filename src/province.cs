/*
 * Start shows the "provi" value; Ceate copies the input field into the label, writes it to "provi"
 * and saves PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class province : MonoBehaviour
{
    public Text obj_text;
    public InputField display;

    void Start()
    {
         obj_text.text = PlayerPrefs.GetString("provi");
    }

    public void Ceate()
    {
        obj_text.text = display.text;
        PlayerPrefs.SetString("provi",obj_text.text);
        PlayerPrefs.Save();
    }
}

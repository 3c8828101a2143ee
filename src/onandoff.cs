using UnityEngine;
//attach to the pop up object
public class onandoff : MonoBehaviour
{

    public GameObject pic;

    /// <summary>
    /// Toggles pic. It tests activeInHierarchy, so a pic under an inactive parent is always
    /// switched on.
    /// </summary>
    public void Trigger()
    {
        //pic is the empty game object on the top of the button
        if (!pic.activeInHierarchy)
            pic.SetActive(true);
        else
            pic.SetActive(false);
    }
}

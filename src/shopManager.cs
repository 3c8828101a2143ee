using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Holds the car model objects and CarBlueprint entries set in the inspector. This class has no
/// logic of its own.
/// </summary>
public class shopManager : MonoBehaviour
{

    public GameObject[] carModels;
    public CarBlueprint[] cars;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

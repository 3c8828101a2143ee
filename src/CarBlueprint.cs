/// <summary>
/// One car entry that shopManager holds in the inspector. Nothing reads its members yet.
/// </summary>
[System.Serializable]
public class CarBlueprint
{
}

using UnityEngine;

/// <summary>
/// Saves this button's SkinNumber under "Character" as the chosen character.
/// </summary>
public class Skin1 : MonoBehaviour
{
    public int SkinNumber;
    public void ButtonClick()
    {
        PlayerPrefs.SetInt("Character", SkinNumber);
        PlayerPrefs.Save();
        Debug.Log(PlayerPrefs.GetInt("Character"));
    }
}

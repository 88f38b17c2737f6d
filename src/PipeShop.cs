/*
 * Stores this button's pipe choice so PipeButtonSelect highlights it on the next frame.
 */
using UnityEngine;

public class PipeShop : MonoBehaviour
{

    /// <summary>
    /// Set per button in the Inspector; PipeButtonSelect only recognises 0 to 10.
    /// </summary>
    public int PipeNumber;
    public void ButtonClick()
    {
        PlayerPrefs.SetInt("Pipes", PipeNumber);
        PlayerPrefs.Save();
        Debug.Log(PlayerPrefs.GetInt("Pipes"));
    }
}

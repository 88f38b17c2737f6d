/*
 * Saves this button's RingNumber under "Rings" as the chosen ring, which RingsButtonSelecter reads
 * every frame.
 */
using UnityEngine;

public class RingShop : MonoBehaviour
{
    public int RingNumber;
    public void ButtonClick()
    {
        PlayerPrefs.SetInt("Rings", RingNumber);
        PlayerPrefs.Save();
        Debug.Log(PlayerPrefs.GetInt("Rings"));
    }
}

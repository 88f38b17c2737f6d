/*
 * Toggles the stored "Sound" flag between 0 and 1 on each click and swaps which of the settings
 * and muted canvases is visible to match.
 */
using UnityEngine;

public class MuteAndUnMute : MonoBehaviour
{
    private int Sound;
    public Canvas SettingsCanvas;
    public Canvas MutedCanvas;

    public void ButtonClick()
    {
        // An unset key reads as 0, so the first click mutes: Sound becomes 1, the muted canvas
        // shows, and the change is saved to disk.
        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            PlayerPrefs.SetInt("Sound", 1);
            SettingsCanvas.gameObject.SetActive(false);
            MutedCanvas.gameObject.SetActive(true);
            PlayerPrefs.Save();
            Debug.Log("muted");

        }
        else if (PlayerPrefs.GetInt("Sound") == 1)
        {
            PlayerPrefs.SetInt("Sound", 0);
            SettingsCanvas.gameObject.SetActive(true);
            MutedCanvas.gameObject.SetActive(false);
            PlayerPrefs.Save();
            Debug.Log("Unmuted");
        }
    }
}

/*
 * Opens the settings screen when sound is on (Sound 0, also the default for an unset key) or the
 * muted screen when Sound is 1. In both cases the start canvas is hidden.
 */
using UnityEngine;

public class MenuSettings : MonoBehaviour
{
    public Canvas SettingsCanvas;
    public Canvas StartCanvas;
    public Canvas MutedCanvas;

    public void ButtonClick()
    {
        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            SettingsCanvas.gameObject.SetActive(true);
            StartCanvas.gameObject.SetActive(false);
            MutedCanvas.gameObject.SetActive(false);
        }

        // Any Sound value other than 0 or 1 matches neither check and leaves all three canvases
        // unchanged.
        if(PlayerPrefs.GetInt("Sound") == 1 )
        {
            SettingsCanvas.gameObject.SetActive(false);
            StartCanvas.gameObject.SetActive(false);
            MutedCanvas.gameObject.SetActive(true);
        }
    }

}

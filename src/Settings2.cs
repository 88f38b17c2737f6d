/*
 * Goes back to the start screen from whichever menu is open: it hides the settings, muted, balls,
 * pipes and rings canvases and shows only the start canvas.
 */
using UnityEngine;

public class Settings2 : MonoBehaviour
{
    public Canvas SettingsCanvas;
    public Canvas StartCanvas;
    public Canvas MutedCanvas;
    public Canvas BallsCanvas;
    public Canvas PipesCanvas;
    public Canvas RingsCanvas;
    public void ButtonClick()
    {

        SettingsCanvas.gameObject.SetActive(false);
        StartCanvas.gameObject.SetActive(true);
        MutedCanvas.gameObject.SetActive(false);
        BallsCanvas.gameObject.SetActive(false);
        PipesCanvas.gameObject.SetActive(false);
        RingsCanvas.gameObject.SetActive(false);
    }
}

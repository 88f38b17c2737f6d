/*
 * Opens the balls shop by showing its canvas and hiding the start canvas.
 */
using UnityEngine;

public class ShopButton : MonoBehaviour
{
    public Canvas BallsCanvas;
    public Canvas StartCanvas;
    public void ButtonClick()
    {
        BallsCanvas.gameObject.SetActive(true);
        StartCanvas.gameObject.SetActive(false);
    }
}

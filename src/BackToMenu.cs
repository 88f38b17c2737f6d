/*
 * Counts down one second of frame time, then keeps enabling the menu canvas on every later frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackToMenu : MonoBehaviour
{
    private float timeLeft = 1.0f;
    public Canvas MenuCanvas;
    void Update()
    {
        timeLeft -= Time.deltaTime;
        if (timeLeft < 0)
        {
            MenuCanvas.gameObject.SetActive(true);
        }
    }
}

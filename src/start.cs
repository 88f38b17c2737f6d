/*
 * Menu button handler: swaps the menu canvas for the help canvas, clears the "GameOver" and "stop"
 * flags, starts the music and restores normal time scale.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class start : MonoBehaviour
{
    public Canvas MenuCanvas;
    public Canvas Help;
    public AudioSource music;

    public void OnClick()
    {
        MenuCanvas.gameObject.SetActive(false);
        Help.gameObject.SetActive(true);
        PlayerPrefs.SetInt("GameOver",0);
        PlayerPrefs.SetInt("stop", 0);
        PlayerPrefs.Save();
        music.Play();
        Time.timeScale = 1f;

    }
  
}

/*
 * Freezes the game on scene start and clears the GameOver, kill and stop flags. Each frame it
 * watches the Restarted flag and, while that flag is 1, hides both canvases, resets the flags and
 * Timer, and lets time run. On quit, the flags are cleared and saved.
 */
using UnityEngine;

public class Paused : MonoBehaviour {
    public Canvas gameoverads;
    public Canvas Menu;

    void Start () {
        // A time scale of 0 stops physics and scaled time until Update sees Restarted set to 1.
        Time.timeScale = 0;
        PlayerPrefs.SetInt("GameOver", 0);
        PlayerPrefs.SetInt("kill", 0);
        PlayerPrefs.SetInt("stop", 0);
       
    }
    private void Update()
    {
        // Restarted is not cleared here, so while it stays 1 this whole block runs again every
        // frame.
        if (PlayerPrefs.GetInt("Restarted") == 1)
        {
            PlayerPrefs.SetInt("kill", 0);
            PlayerPrefs.SetInt("GameOver", 0);
            PlayerPrefs.SetInt("Timer", 5);
            gameoverads.gameObject.SetActive(false);
            Menu.gameObject.SetActive(false);
            Time.timeScale = 1;
        }
    }
    private void OnApplicationQuit()
    {
        // Saving Restarted as 0 means the next launch begins paused at Start.
        PlayerPrefs.SetInt("Restarted", 0);
        PlayerPrefs.SetInt("stop", 0);
        PlayerPrefs.SetInt("GameOver",0);
        PlayerPrefs.Save();
      
    }
}

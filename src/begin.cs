/*
 * Loads the starting scene from a menu button: build index 1 on a first run (including when
 * "savedFirstRun" is missing), otherwise the scene index saved under "Level".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class begin : MonoBehaviour
{

    public void ButtonClick()
    {
        LoadGame();
    }
    public void LoadGame()
    {
        if (PlayerPrefs.GetInt("savedFirstRun") == 0)
        {
            SceneManager.LoadScene(1);
        }
        else
        {

            SceneManager.LoadScene(PlayerPrefs.GetInt("Level"));

            print("Game loaded!");

            Debug.Log("Game normally Loaded ");

        }

    }
}

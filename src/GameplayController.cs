/*
 * Sets up the gameplay scene at Start from the saved canvas value: 49 swaps the regular player and
 * levels canvas for their endless counterparts, and two number ranges roll the camera.
 */
using UnityEngine;

public class GameplayController : MonoBehaviour
{
    public GameObject Player;
    public GameObject RPlayer;
    public Canvas levelscanvas;
    public Canvas endlesscavas;
    public Camera Main;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("canvas") == 49)
        {
            Player.gameObject.SetActive(false);
            RPlayer.gameObject.SetActive(true);
            levelscanvas.gameObject.SetActive(false);
            endlesscavas.gameObject.SetActive(true);
        }
        // Both bounds are exclusive, so 31 to 39 roll the camera upside down while 30 and 40 stay
        // upright.
        if ((PlayerPrefs.GetInt("canvas") > 30) & (PlayerPrefs.GetInt("canvas") < 40))
        {
            Main.transform.Rotate(0f, 0f, 180);
        }
        if ((PlayerPrefs.GetInt("canvas") > 40) & (PlayerPrefs.GetInt("canvas") < 49))
        {
            Main.transform.Rotate(0f, 0f, 45f);
        }
        
    }
}

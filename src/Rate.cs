/*
 * Shows a rating prompt on every fifth scene start until the player either rates or declines. Both
 * Yes and No set "Rated" permanently; Later only closes the prompt.
 */
using UnityEngine;
public class Rate : MonoBehaviour {
    /// <summary>
    /// Static, so the count carries over scene loads within one run and starts again at 1 on the
    /// next launch.
    /// </summary>
    static int loadCount = 1;
    public GameObject RateCanvas;

    void Start () {
        if (PlayerPrefs.GetInt("Rated") == 0)
        {
            // Starting at 1, the prompt appears on the fifth, tenth and later multiples of five
            // starts.
            if (loadCount % 5 == 0)
            {
                RateCanvas.gameObject.SetActive(true);
            }
            loadCount++;
        }
    }
    public void Yes()
    {
        Application.OpenURL("https://apps.apple.com/gb/app/spin-it-3d/idYOUR_APP_ID?l=da");
        PlayerPrefs.SetInt("Rated", 1);
        PlayerPrefs.Save();
        RateCanvas.gameObject.SetActive(false);

    }
    public void Later()
    {
        RateCanvas.gameObject.SetActive(false);
    }
    public void No()
    {
       // Unity delays destroying this component until the end of the frame, so the lines below
       // still run.
       Destroy(this);
        PlayerPrefs.SetInt("Rated", 1);
        PlayerPrefs.Save();
        RateCanvas.gameObject.SetActive(false);

    }
}

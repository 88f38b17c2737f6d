using UnityEngine;
using UnityEngine.SceneManagement;
using com.brirevio.ad;

/// <summary>
/// Lives on the "Admanager" object: starts the ad bridge, and answers it when a rewarded video
/// ends or the ad button is to go.
/// </summary>
public class AdController : MonoBehaviour
{
    public GameObject AdButton;

    void Start()
    {
        BrireVioAds ads = BrireVioAds.getInstance();
        ads.init();
        ads.setlistener();
    }

    /// <summary>
    /// The reward is a continue: the restart flags are set and the scene is loaded again.
    /// </summary>
    public void Rewarded()
    {
        PlayerPrefs.SetInt("Restarted", 1);
        PlayerPrefs.SetInt("Restarter", 1);
        PlayerPrefs.Save();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void Hide()
    {
        AdButton.SetActive(false);
    }
}

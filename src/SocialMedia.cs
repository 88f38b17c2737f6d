using UnityEngine;

/// <summary>
/// Each method opens one fixed social-media page through Application.OpenURL and then saves a flag
/// set to 1 under that page's own key.
/// </summary>
public class SocialMedia : MonoBehaviour
{
    public void FacbookLike()
    {
        Application.OpenURL("https://www.facebook.com/ExampleStudio");
        // The flag is written and saved as soon as the page is opened, whatever the user then does
        // on that page.
        PlayerPrefs.SetInt("face", 1);
        PlayerPrefs.Save();
    }
    public void InstaLike()
    {
        Application.OpenURL("https://www.instagram.com/example_studio/");
        PlayerPrefs.SetInt("insta", 1);
        PlayerPrefs.Save();
    }
    public void TwitterLike()
    {
        Application.OpenURL("https://twitter.com/ExampleStudio");
        PlayerPrefs.SetInt("twitter", 1);
        PlayerPrefs.Save();
    }
    public void YoutubeLike()
    {
        Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
        PlayerPrefs.SetInt("yt", 1);
        PlayerPrefs.Save();
    }
}

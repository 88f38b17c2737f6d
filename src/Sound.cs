using UnityEngine;

/// <summary>
/// Applies the saved audio settings once at scene start: a "Sound" of 1 mutes all audio through
/// AudioListener.volume, and a "Musik" of 1 plays the music. Missing keys read as 0, which gives
/// full volume and stopped music.
/// </summary>
public class Sound : MonoBehaviour
{
    public AudioSource music;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            AudioListener.volume = 1;
        }
        if (PlayerPrefs.GetInt("Sound") == 1)
        {
            AudioListener.volume = 0;
        }
        if (PlayerPrefs.GetInt("Musik") == 0)
        {
            music.Stop();
        }
        if (PlayerPrefs.GetInt("Musik") == 1)
        {
            music.Play();
        }
    }
}

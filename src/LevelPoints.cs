/*
 * Keeps the on-screen score in step with the "Count" preference each frame. It also saves a new
 * high score whenever Count passes it, using "Hiscore" for canvas below 49 and "EHiscore" for
 * canvas 49.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelPoints : MonoBehaviour
{
    private Text countText;
    public Text NHS;
    public ParticleSystem NHSB;
    public static int Score;
    private int Hiscore;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("canvas") < 49)
        {
            Hiscore = PlayerPrefs.GetInt("Hiscore");
        }
        if (PlayerPrefs.GetInt("canvas") == 49)
        {
            Hiscore = PlayerPrefs.GetInt("EHiscore");
        }
        // Score is overwritten with 0 on the next line, so this read has no effect on the result.
        Score = PlayerPrefs.GetInt("Count");
        countText = GetComponent<Text>();
        Score = 0;
        // The text shows the count left from the previous run for this frame only; Count is zeroed
        // just below and Update then shows 0.
        countText.text = "" + PlayerPrefs.GetInt("Count");
        PlayerPrefs.SetInt("Count", Score);
        PlayerPrefs.Save();
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("canvas") < 49)
        {
            countText.text = "" + PlayerPrefs.GetInt("Count");
            Score = PlayerPrefs.GetInt("Count");
            Hiscore = PlayerPrefs.GetInt("Hiscore");
            // Once the new high score is written, Score equals Hiscore on the next frame, so this
            // branch runs again only when Count rises further.
            if (Score > Hiscore)
            {
                // The new-high-score label and particles are only ever switched on here, never
                // off, so they stay visible for the rest of the scene.
                NHS.gameObject.SetActive(true);
                NHSB.gameObject.SetActive(true);
                PlayerPrefs.SetInt("Hiscore", Score);
                PlayerPrefs.Save();
                Debug.Log("New Hiscore");
            }

        }
        // Same as the branch above but against the separate EHiscore key, so level 49 keeps its
        // own record.
        if (PlayerPrefs.GetInt("canvas") == 49)
        {
            countText.text = "" + PlayerPrefs.GetInt("Count");
            Score = PlayerPrefs.GetInt("Count");
            Hiscore = PlayerPrefs.GetInt("EHiscore");
            if (Score > Hiscore)
            {
                NHS.gameObject.SetActive(true);
                NHSB.gameObject.SetActive(true);
                PlayerPrefs.SetInt("EHiscore", Score);
                PlayerPrefs.Save();
                Debug.Log("New Hiscore");
            }

        }
    }
}

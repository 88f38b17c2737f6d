/*
 * Displays the saved high score in the attached Text once, at scene start, reading a separate key
 * when the stored "canvas" level is 49.
 */
using UnityEngine;
using UnityEngine.UI;

public class HiScore : MonoBehaviour
{ 
    private Text Hiscoretext;
    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetInt("canvas") < 49)
        {
            Hiscoretext = GetComponent<Text>();
            Hiscoretext.text = "高分: " + PlayerPrefs.GetInt("Hiscore");
        }
        
        // A canvas value above 49 matches neither branch, so the text keeps whatever it was set to
        // in the editor.
        if (PlayerPrefs.GetInt("canvas") == 49)
        {
            Hiscoretext = GetComponent<Text>();
            Hiscoretext.text = "高分: " + PlayerPrefs.GetInt("EHiscore");
        }
    }
}

/*
 * Shows the current level's number in the attached Text at start, taken from the stored "canvas"
 * index.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelNumber : MonoBehaviour
{
    private Text StartText;        
    private int CurrNumber;

    // Use this for initialization
    void Start()
    {
        // The stored index counts from zero, so canvas 0 is shown as 1.
        CurrNumber = PlayerPrefs.GetInt("canvas") + 1;
        SetStartText();

    }

    void SetStartText()
    {
        StartText = GetComponent<Text>();
        StartText.text = CurrNumber.ToString();

    }
}

/*
 * Shows the number of the level after the current one in the attached Text at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class NextLevelNumber : MonoBehaviour
{
    private Text GoalText;
    private int NextNumber;

    void Start()
    {
        // Adds 2 because the stored index counts from zero: canvas 0 means level 1 is playing, so
        // the next level is 2.
        NextNumber = PlayerPrefs.GetInt("canvas") + 2;
        SetGoalText();
    }

    void SetGoalText()
    {
        GoalText = GetComponent<Text>();
        GoalText.text = NextNumber.ToString();

    }
}

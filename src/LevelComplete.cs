/*
 * Shows the level-complete canvas when this object collides with anything tagged Complete.
 */
using UnityEngine;

public class LevelComplete : MonoBehaviour
{
    public Canvas LevelCompleteCanvas;
    private int score;

    void OnCollisionEnter (Collision col)
    {
        if (col.gameObject.tag == "Complete"){
            LevelCompleteCanvas.gameObject.SetActive(true);
            score = PlayerPrefs.GetInt("Count");

        }
    }

}

/*
 * After one second of frames, sets GameOver in PlayerPrefs on every frame, and removes itself once
 * Restarted reads 1.
 */
using UnityEngine;


public class GameOver : MonoBehaviour
{
    private float timeLeft = 1.0f;

    // Update is called once per frame
    void Update()
    {
        timeLeft -= Time.deltaTime;
        if (timeLeft < 0)
        {
            PlayerPrefs.SetInt("GameOver", 1);
            PlayerPrefs.Save();
        }
        if (PlayerPrefs.GetInt("Restarted") == 1)
        {
            Destroy(gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Moves upward at 5 units per second of game time while "stop" is 0.
/// </summary>
public class Up : MonoBehaviour
{
   
    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("stop") == 0)
        {
            // Scaling by deltaTime keeps the speed frame-rate independent; Time.timeScale = 0 also
            // halts it.
            transform.Translate(0,5*Time.deltaTime,0);
        }

    }
}

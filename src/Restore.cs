/*
 * Wipes every saved preference when clicked. Scores, the pipe choice, the sound flag and the
 * rating flag all read back as 0 afterwards.
 */
using UnityEngine;

public class Restore : MonoBehaviour {
    public void Click()
    {
        PlayerPrefs.DeleteAll();

    }
}

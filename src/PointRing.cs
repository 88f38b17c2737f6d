/*
 * On any trigger entry, records this ring's points as the current score and adds them to the saved
 * Count.
 */
using UnityEngine;


public class PointRing : MonoBehaviour
{
    public int LevelPointNumb;

    public static int CurrPoint;

    void OnTriggerEnter(Collider other)
    {
        LevelPoints.Score = LevelPointNumb;
        CurrPoint = LevelPointNumb;
        PlayerPrefs.SetInt("Count", PlayerPrefs.GetInt("Count") + LevelPoints.Score);

        PlayerPrefs.Save();
    }
}

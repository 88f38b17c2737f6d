/*
 * Shows a label while this object is inside a trigger tagged Perfect. On entry, it adds a doubled
 * point value to the stored Count.
 */
using UnityEngine;

public class PerfectText : MonoBehaviour {

    public GameObject text;


   
    public void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "Perfect")
        {
            text.gameObject.SetActive(true);
            // Worked example: PointRing.CurrPoint 3 gives Score 6, so a stored Count of 10 becomes
            // 16. LevelPoints.Update then overwrites Score with the new Count on its next frame.
            LevelPoints.Score = PointRing.CurrPoint * 2;
            PlayerPrefs.SetInt("Count", PlayerPrefs.GetInt("Count") + LevelPoints.Score);
            PlayerPrefs.Save();
        }
    }
    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Perfect")
        {
            text.gameObject.SetActive(false);
        }

    }
}

/*
 * Hides lock images for each points threshold reached, using the "EPoints" total read once when
 * the scene starts. Thresholds are tested independently, so every lock at or below the total is
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class PipeLocks : MonoBehaviour
{
    private int PipeMax;

    public Image Total100;
    public Image Total500;
    public Image Total1000;
    public Image Total2000;
    public Image Total3000;
    public Image Total4000;
    public Image Total5000;
    public Image Total6000;
    public Image Total7000;
    public Image Total8000;
    void Start()
    {
        // The total is read only here, so points earned while this scene is open do not unlock
        // anything until it loads again.
        PipeMax = PlayerPrefs.GetInt("EPoints");
    }
    void Update()
    {
        // Each test uses one below the threshold, so "greater than 99" means at least 100. Worked
        // example: EPoints 1500 hides the 100, 500 and 1000 locks; 2000 and above stay shown.
        if (PipeMax > 99)
        {
            // Locks are only ever deactivated here, never reactivated, even if the total were to
            // drop.
            Total100.gameObject.SetActive(false);
        }
        if (PipeMax > 499)
        {
            Total500.gameObject.SetActive(false);
        }
        if (PipeMax > 999)
        {
            Total1000.gameObject.SetActive(false);
        }
        if (PipeMax > 1999)
        {
            Total2000.gameObject.SetActive(false);
        }
        if (PipeMax > 2999)
        {
            Total3000.gameObject.SetActive(false);
        }
        if (PipeMax > 3999)
        {
            Total4000.gameObject.SetActive(false);
        }
        if (PipeMax > 4999)
        {
            Total5000.gameObject.SetActive(false);
        }
        if (PipeMax > 5999)
        {
            Total6000.gameObject.SetActive(false);
        }
        if (PipeMax > 6999)
        {
            Total7000.gameObject.SetActive(false);
        }
        if (PipeMax > 7999)
        {
            Total8000.gameObject.SetActive(false);
        }
    }
}

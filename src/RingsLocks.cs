/*
 * Hides lock images for the best-score milestones the player has already reached. Start reads the
 * best score saved as "EHiscore" once. Each frame, Update hides every image whose threshold that
 * score meets. This script only hides images and never shows them again.
 */
using UnityEngine;
using UnityEngine.UI;

public class RingsLocks : MonoBehaviour
{
    int RingsMax;
    public Image Hiscore50;
    public Image Hiscore100;
    public Image Hiscore1000;
    public Image Hiscore1500;
    public Image Hiscore2000;
    public Image Hiscore2500;
    public Image Hiscore3000;
    public Image Hiscore3500;
    public Image Hiscore4000;
    public Image Hiscore4500;
    // Start is called before the first frame update
    void Start()
    {
        // The score is read only here, so a new best score saved while this scene is running
        // unlocks nothing until the script starts again.
        RingsMax = PlayerPrefs.GetInt("EHiscore");
    }

    // Update is called once per frame
    void Update()
    {
        // Each check stands alone, and "greater than 49" means at least 50. With an EHiscore of
        // 1200, the 50, 100 and 1000 images are hidden, and the 1500 image and all higher ones
        // stay visible.
        if(RingsMax > 49)
        {
            Hiscore50.gameObject.SetActive(false);
        }
        if (RingsMax > 99)
        {
            Hiscore100.gameObject.SetActive(false);
        }
        if (RingsMax > 999)
        {
            Hiscore1000.gameObject.SetActive(false);
        }
        if (RingsMax > 1499)
        {
            Hiscore1500.gameObject.SetActive(false);
        }
        if (RingsMax > 1999)
        {
            Hiscore2000.gameObject.SetActive(false);
        }
        if (RingsMax > 2499)
        {
            Hiscore2500.gameObject.SetActive(false);
        }
        if (RingsMax > 2999)
        {
            Hiscore3000.gameObject.SetActive(false);
        }
        if (RingsMax > 3499)
        {
            Hiscore3500.gameObject.SetActive(false);
        }
        if (RingsMax > 3999)
        {
            Hiscore4000.gameObject.SetActive(false);
        }
        if (RingsMax > 4499)
        {
            Hiscore4500.gameObject.SetActive(false);
        }
    }
}

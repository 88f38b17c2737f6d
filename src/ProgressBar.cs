/*
 * Fills a bar by one step of 1/35 each second, pausing the fill while the stored "stop" flag is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProgressBar : MonoBehaviour {
    public Image fillamount;
    float fill;

    float fillAd = 1;

    // Use this for initialization
    void Start () {
        fill = 0;
        fillAd = 1;
        // Calls filled immediately and then once per second.
        InvokeRepeating("filled", 0f, 1f);

	}
	
	// Update is called once per frame
	void Update () {

        // Polled every frame so a pause takes effect on the next tick of filled.
        if (PlayerPrefs.GetInt("stop") == 1)
        {
            fillAd = 0;
        }
        else
        {
            fillAd = 1;
        }
        
	}

    void filled()
    {
        fill += fillAd;
        // Worked example: after 35 ticks with stop at 0, fill is 35 and the bar is full (35 / 35 =
        // 1). Further ticks push the value above 1.
        fillamount.fillAmount = fill / 35;
    }
}

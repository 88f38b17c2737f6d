/*
 * Keeps this object's renderer on the ring material saved under Rings, rechecking the preference
 * on every frame.
 */
using UnityEngine;


public class RingSelecter : MonoBehaviour
{
    /// <summary>
    /// Skin options for the ring; a field's number minus one is the Rings value that picks it.
    /// </summary>
    public Material Ring1;
    public Material Ring2;
    public Material Ring3;
    public Material Ring4;
    public Material Ring5;
    public Material Ring6;
    public Material Ring7;
    public Material Ring8;
    public Material Ring9;
    public Material Ring10;
    public Material Ring11;
    /// <summary>
    /// Fetched once in Start, so a Renderer must be on this object before Update runs.
    /// </summary>
    Renderer rend;
    // Use this for initialization
    void Start()
    {
        rend = GetComponent<Renderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Each test rereads the preference; for example Rings 7 selects Ring8. An unset key reads
        // 0 and chooses Ring1, and out-of-range values keep whatever material was last set.
        if (PlayerPrefs.GetInt("Rings") == 0)
        {
            rend.material = Ring1;
        }

        if (PlayerPrefs.GetInt("Rings") == 1)
        {
            rend.material = Ring2;
        }

        if (PlayerPrefs.GetInt("Rings") == 2)
        {
            rend.material = Ring3;
        }

        if (PlayerPrefs.GetInt("Rings") == 3)
        {
            rend.material = Ring4;
        }

        if (PlayerPrefs.GetInt("Rings") == 4)
        {
            rend.material = Ring5;
        }

        if (PlayerPrefs.GetInt("Rings") == 5)
        {
            rend.material = Ring6;
        }

        if (PlayerPrefs.GetInt("Rings") == 6)
        {
            rend.material = Ring7;
        }

        if (PlayerPrefs.GetInt("Rings") == 7)
        {
            rend.material = Ring8;
        }

        if (PlayerPrefs.GetInt("Rings") == 8)
        {
            rend.material = Ring9;
        }

        if (PlayerPrefs.GetInt("Rings") == 9)
        {
            rend.material = Ring10;
        }

        if (PlayerPrefs.GetInt("Rings") == 10)
        {
            rend.material = Ring11;
        }
    }
}

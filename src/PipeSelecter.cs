/*
 * Reskins this object's renderer every frame from the saved Pipes choice, so a change to that
 * preference shows on the next frame.
 */
using UnityEngine;

public class PipeSelecter : MonoBehaviour
{
    /// <summary>
    /// Eleven selectable pipe materials, indexed from 0 by the Pipes preference.
    /// </summary>
    public Material Pipe1;
    public Material Pipe2;
    public Material Pipe3;
    public Material Pipe4;
    public Material Pipe5;
    public Material Pipe6;
    public Material Pipe7;
    public Material Pipe8;
    public Material Pipe9;
    public Material Pipe10;
    public Material Pipe11;
    /// <summary>
    /// Cached in Start; Update relies on it being set, so this object needs a Renderer.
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
        // Pipes value n selects the field numbered n+1: 4 gives Pipe5, 10 gives Pipe11. A missing
        // key reads 0 and picks Pipe1, while values outside 0 to 10 leave the current material
        // unchanged.
        if (PlayerPrefs.GetInt("Pipes") == 0)
        {
            rend.material = Pipe1;
        }
        if (PlayerPrefs.GetInt("Pipes") == 1)
        {
            rend.material = Pipe2;
        }
        if (PlayerPrefs.GetInt("Pipes") == 2)
        {
            rend.material = Pipe3;
        }
        if (PlayerPrefs.GetInt("Pipes") == 3)
        {
            rend.material = Pipe4;
        }
        if (PlayerPrefs.GetInt("Pipes") == 4)
        {
            rend.material = Pipe5;
        }
        if (PlayerPrefs.GetInt("Pipes") == 5)
        {
            rend.material = Pipe6;
        }
        if (PlayerPrefs.GetInt("Pipes") == 6)
        {
            rend.material = Pipe7;
        }
        if (PlayerPrefs.GetInt("Pipes") == 7)
        {
            rend.material = Pipe8;
        }
        if (PlayerPrefs.GetInt("Pipes") == 8)
        {
            rend.material = Pipe9;
        }
        if (PlayerPrefs.GetInt("Pipes") == 9)
        {
            rend.material = Pipe10;
        }
        if (PlayerPrefs.GetInt("Pipes") == 10)
        {
            rend.material = Pipe11;
        }
    }
}

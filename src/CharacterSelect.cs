/*
 * Recolours this object every frame from the saved integer preference "Character", choosing one of
 * eleven materials assigned in the inspector. Start caches the Renderer, and Update then reads the
 * preference and swaps the material. Because the preference is read every frame, a value saved
 * elsewhere takes effect on the next frame.
 */
using UnityEngine;

public class CharacterSelect : MonoBehaviour
{
    /// <summary>
    /// Each material is chosen by the preference value plus one: value 3 selects skin4, and value
    /// 10 selects skin11.
    /// </summary>
    public Material skin1;
    public Material skin2;
    public Material skin3;
    public Material skin4;
    public Material skin5;
    public Material skin6;
    public Material skin7;
    public Material skin8;
    public Material skin9;
    public Material skin10;
    public Material skin11;

    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {
        rend = GetComponent<Renderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // GetInt returns 0 for a key that was never saved, so a new player shows skin1. A value
        // outside 0 to 10 matches no branch and keeps the current material.
        if (PlayerPrefs.GetInt("Character") == 0)
        {
            rend.material = skin1;
        }
        if (PlayerPrefs.GetInt("Character") == 1)
        {
            rend.material = skin2;
        }
        if (PlayerPrefs.GetInt("Character") == 2)
        {
            rend.material = skin3;
        }
        if (PlayerPrefs.GetInt("Character") == 3)
        {
            rend.material = skin4;
        }
        if (PlayerPrefs.GetInt("Character") == 4)
        {
            rend.material = skin5;
        }
        if (PlayerPrefs.GetInt("Character") == 5)
        {
            rend.material = skin6;
        }
        if (PlayerPrefs.GetInt("Character") == 6)
        {
            rend.material = skin7;
        }
        if (PlayerPrefs.GetInt("Character") == 7)
        {
            rend.material = skin8;
        }
        if (PlayerPrefs.GetInt("Character") == 8)
        {
            rend.material = skin9;
        }
        if (PlayerPrefs.GetInt("Character") == 9)
        {
            rend.material = skin10;
        }
        if (PlayerPrefs.GetInt("Character") == 10)
        {
            rend.material = skin11;
        }
    }
}

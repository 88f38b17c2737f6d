/*
 * Recolours this object every frame from the saved integer preference "canvas". Values 0 to 48 map
 * onto eleven colour materials assigned in the inspector, and value 49 stops the recolouring.
 * Start caches the Renderer, and Update compares the preference against each value in turn. Only
 * one branch can match a given value, so the order of the checks does not change the result. The
 * mapping is written out per value and colours repeat across values, so changing the colour for
 * one value means editing only that branch.
 */
using UnityEngine;

public class RingLevelColors : MonoBehaviour
{
    /// <summary>
    /// One material can serve several preference values. For example, Black is used for 15, 19, 29
    /// and 39, and White for 0 to 9, 24, 30 and 41.
    /// </summary>
    public Material Blue;
    public Material Orange;
    public Material Green;
    public Material LightBlue;
    public Material Purple;
    public Material Red;
    public Material Yellow;
    public Material Gold;
    public Material Black;
    public Material White;
    public Material Silver;

    /// <summary>
    /// Cached once in Start so that Update does not call GetComponent every frame.
    /// </summary>
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {
        rend = GetComponent<Renderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // GetInt returns 0 for a key that was never saved, so a new player gets White. Any value
        // below 0 or above 49 matches no branch and keeps the last material set.
        if (PlayerPrefs.GetInt("canvas") == 0)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 1)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 2)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 3)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 4)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 5)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 6)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 7)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 8)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 9)
        {
            rend.material = White;
        }
        // From 10 onward the colour changes with the value; for example, 13 gives Blue and 18
        // gives Gold.
        if (PlayerPrefs.GetInt("canvas") == 10)
        {
            rend.material = Red;
        }
        if (PlayerPrefs.GetInt("canvas") == 11)
        {
            rend.material = Purple;
        }
        if (PlayerPrefs.GetInt("canvas") == 12)
        {
            rend.material = LightBlue;
        }
        if (PlayerPrefs.GetInt("canvas") == 13)
        {
            rend.material = Blue;
        }
        if (PlayerPrefs.GetInt("canvas") == 14)
        {
            rend.material = Yellow;
        }
        if (PlayerPrefs.GetInt("canvas") == 15)
        {
            rend.material = Black;
        }
        if (PlayerPrefs.GetInt("canvas") == 16)
        {
            rend.material = Orange;
        }
        if (PlayerPrefs.GetInt("canvas") == 17)
        {
            rend.material = Silver;
        }
        if (PlayerPrefs.GetInt("canvas") == 18)
        {
            rend.material = Gold;
        }
        if (PlayerPrefs.GetInt("canvas") == 19)
        {
            rend.material = Black;
        }
        if (PlayerPrefs.GetInt("canvas") == 20)
        {
            rend.material = Orange;
        }
        if (PlayerPrefs.GetInt("canvas") == 21)
        {
            rend.material = LightBlue;
        }
        if (PlayerPrefs.GetInt("canvas") == 22)
        {
            rend.material = Purple;
        }
        if (PlayerPrefs.GetInt("canvas") == 23)
        {
            rend.material = Yellow;
        }
        if (PlayerPrefs.GetInt("canvas") == 24)
        {
            // Value 24 returns to White, the only White entry between 10 and 29.
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 25)
        {
            rend.material = Blue;
        }
        if (PlayerPrefs.GetInt("canvas") == 26)
        {
            rend.material = Red;
        }
        if (PlayerPrefs.GetInt("canvas") == 27)
        {
            rend.material = Silver;
        }
        if (PlayerPrefs.GetInt("canvas") == 28)
        {
            rend.material = Gold;
        }
        if (PlayerPrefs.GetInt("canvas") == 29)
        {
            rend.material = Black;
        }
        if (PlayerPrefs.GetInt("canvas") == 30)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 31)
        {
            rend.material = Blue;
        }
        if (PlayerPrefs.GetInt("canvas") == 32)
        {
            rend.material = LightBlue;
        }
        if (PlayerPrefs.GetInt("canvas") == 33)
        {
            rend.material = Orange;
        }
        if (PlayerPrefs.GetInt("canvas") == 34)
        {
            rend.material = Purple;
        }
        if (PlayerPrefs.GetInt("canvas") == 35)
        {
            rend.material = Red;
        }
        if (PlayerPrefs.GetInt("canvas") == 36)
        {
            rend.material = Yellow;
        }
        if (PlayerPrefs.GetInt("canvas") == 37)
        {
            rend.material = Silver;
        }
        if (PlayerPrefs.GetInt("canvas") == 38)
        {
            rend.material = Gold;
        }
        if (PlayerPrefs.GetInt("canvas") == 39)
        {
            rend.material = Black;
        }
        if (PlayerPrefs.GetInt("canvas") == 40)
        {
            rend.material = Blue;
        }
        if (PlayerPrefs.GetInt("canvas") == 41)
        {
            rend.material = White;
        }
        if (PlayerPrefs.GetInt("canvas") == 42)
        {
            rend.material = LightBlue;
        }
        if (PlayerPrefs.GetInt("canvas") == 43)
        {
            rend.material = Orange;
        }
        if (PlayerPrefs.GetInt("canvas") == 44)
        {
            rend.material = Purple;
        }
        if (PlayerPrefs.GetInt("canvas") == 45)
        {
            rend.material = Red;
        }
        if (PlayerPrefs.GetInt("canvas") == 46)
        {
            rend.material = Yellow;
        }
        if (PlayerPrefs.GetInt("canvas") == 47)
        {
            rend.material = Silver;
        }
        if (PlayerPrefs.GetInt("canvas") == 48)
        {
            // Value 48 gives Gold, so an object that goes straight from 48 to 49 stays Gold after
            // this component is removed.
            rend.material = Gold;
        }
        if (PlayerPrefs.GetInt("canvas") == 49)
        {
            // Destroys only this component, not the GameObject. The renderer keeps whichever
            // material it last had, and later changes to "canvas" no longer recolour it.
            Destroy(this);
        }
    }
}

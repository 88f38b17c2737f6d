using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Highlights the pipe chosen under the "Pipes" preference by comparing that value against fixed
/// numbers every frame. The chosen slot's "selected" object is shown and its "unselected" object
/// hidden. Every other slot gets the reverse. Values 0 to 10 map to slots 1 to 11. Any other value
/// changes nothing, so the objects keep their previous state.
/// </summary>
public class PipeButtonSelect : MonoBehaviour
{
    private int Pipes;


    /// <summary>
    /// Scene objects for the eleven slots; selectedK is shown only while Pipes equals K minus 1, so
    /// selected1 goes with Pipes 0 and selected11 with Pipes 10.
    /// </summary>
    public GameObject selected1;
    public GameObject selected2;
    public GameObject selected3;
    public GameObject selected4;
    public GameObject selected5;
    public GameObject selected6;
    public GameObject selected7;
    public GameObject selected8;
    public GameObject selected9;
    public GameObject selected10;
    public GameObject selected11;
    /// <summary>
    /// The greyed counterparts of the slots; UnselectedK is hidden only while Pipes equals K minus
    /// 1 and shown for every other recognised value.
    /// </summary>
    public GameObject Unselected1;
    public GameObject Unselected2;
    public GameObject Unselected3;
    public GameObject Unselected4;
    public GameObject Unselected5;
    public GameObject Unselected6;
    public GameObject Unselected7;
    public GameObject Unselected8;
    public GameObject Unselected9;
    public GameObject Unselected10;
    public GameObject Unselected11;
    /// <summary>
    /// Runs both passes each frame, so a change written by PipeShop appears on the next frame
    /// without any message between the scripts.
    /// </summary>
    void Update()
    {
        // Select only touches the selected objects and Unselected only the unselected ones, so
        // both calls are needed for a slot to switch fully between its two looks.
        Select();
        Unselected();
    }
    /// <summary>
    /// Shows exactly one selected object for a recognised Pipes value. The checks are separate ifs,
    /// each reading the preference again, and at most one can match because they test different
    /// numbers.
    /// </summary>
    void Select()
    {
        // Pipes 0, also the value returned when the key has never been set, so a fresh install or
        // one after Restore highlights slot 1.
        if (PlayerPrefs.GetInt("Pipes") == 0)
        {
            selected1.gameObject.SetActive(true);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
            
        }
        // Pipes 1: slot 2 is highlighted and slot 1, lit by the previous branch on an earlier
        // choice, is turned off along with the rest.
        if (PlayerPrefs.GetInt("Pipes") == 1)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(true);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 2 lights slot 3; every branch switches all eleven objects so nothing left over
        // from an earlier choice stays lit.
        if (PlayerPrefs.GetInt("Pipes") == 2)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(true);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 3 lights slot 4, keeping the pattern that the active object's number is always one
        // more than the stored value.
        if (PlayerPrefs.GetInt("Pipes") == 3)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(true);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }

        // Pipes 4 lights slot 5 and turns off the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 4)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(true);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }

        // Pipes 5 lights slot 6 and turns off the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 5)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(true);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 6 lights slot 7; the other ten selected objects are switched off.
        if (PlayerPrefs.GetInt("Pipes") == 6)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(true);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 7 lights slot 8; the other ten selected objects are switched off.
        if (PlayerPrefs.GetInt("Pipes") == 7)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(true);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 8 lights slot 9; the other ten selected objects are switched off.
        if (PlayerPrefs.GetInt("Pipes") == 8)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(true);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 9 lights slot 10; the other ten selected objects are switched off.
        if (PlayerPrefs.GetInt("Pipes") == 9)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(true);
            selected11.gameObject.SetActive(false);
        }
        // Pipes 10 lights slot 11, the highest recognised value; 11 or above, or any negative
        // value, falls through every check and leaves this pass doing nothing.
        if (PlayerPrefs.GetInt("Pipes") == 10)
        {
            selected1.gameObject.SetActive(false);
            selected2.gameObject.SetActive(false);
            selected3.gameObject.SetActive(false);
            selected4.gameObject.SetActive(false);
            selected5.gameObject.SetActive(false);
            selected6.gameObject.SetActive(false);
            selected7.gameObject.SetActive(false);
            selected8.gameObject.SetActive(false);
            selected9.gameObject.SetActive(false);
            selected10.gameObject.SetActive(false);
            selected11.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Mirror of Select for the greyed objects: for a recognised value it hides the one matching
    /// slot and shows the other ten. Overlaid on Select, each slot therefore shows exactly one of
    /// its two objects.
    /// </summary>
    void Unselected()
    {
        // Pipes 0 hides the greyed cover of slot 1 so its selected object shows; slots 2 to 11
        // stay greyed.
        if(PlayerPrefs.GetInt("Pipes") == 0)
        {
            Unselected1.gameObject.SetActive(false);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 1 hides the cover of slot 2 and brings back slot 1's cover, which the branch above
        // may have hidden on an earlier frame.
        if(PlayerPrefs.GetInt("Pipes") == 1)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(false);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 2 uncovers slot 3; all other slots are set greyed again, not just the previously
        // chosen one.
        if (PlayerPrefs.GetInt("Pipes") == 2)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(false);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 3 uncovers slot 4 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 3)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(false);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 4 uncovers slot 5 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 4)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(false);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 5 uncovers slot 6 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 5)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(false);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 6 uncovers slot 7 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 6)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(false);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 7 uncovers slot 8 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 7)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(false);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 8 uncovers slot 9 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 8)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(false);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 9 uncovers slot 10 and greys the other ten.
        if (PlayerPrefs.GetInt("Pipes") == 9)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(false);
            Unselected11.gameObject.SetActive(true);
        }
        // Pipes 10 uncovers slot 11; as in Select, a value outside 0 to 10 matches none of these
        // checks and leaves every cover as it was.
        if (PlayerPrefs.GetInt("Pipes") == 10)
        {
            Unselected1.gameObject.SetActive(true);
            Unselected2.gameObject.SetActive(true);
            Unselected3.gameObject.SetActive(true);
            Unselected4.gameObject.SetActive(true);
            Unselected5.gameObject.SetActive(true);
            Unselected6.gameObject.SetActive(true);
            Unselected7.gameObject.SetActive(true);
            Unselected8.gameObject.SetActive(true);
            Unselected9.gameObject.SetActive(true);
            Unselected10.gameObject.SetActive(true);
            Unselected11.gameObject.SetActive(false);
        }

    }
}

/*
 * Shows which of eleven rings is currently chosen, using the saved "Rings" preference that
 * RingShop writes. Every frame, Update runs Select and then Unselected. Select turns on only the
 * "selected" marker whose number is the saved value plus one and turns the other ten off.
 * Unselected turns off the matching "unselected" marker and turns the other ten on. A saved value
 * outside 0 to 10 matches no branch, so every marker keeps the state it already had. The
 * preference is read again every frame, so a shop click shows on the next frame without any other
 * script having to call this one.
 */
using UnityEngine;

public class RingsButtonSelecter : MonoBehaviour
{
    int Rings;
    /// <summary>
    /// The eleven selected fields map in order to the saved ring values 0 to 10, so selected1
    /// belongs to value 0 and selected11 to value 10. Every branch touches all eleven, so each
    /// field must be assigned in the Inspector for the branch to run through.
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
    /// Unselected1 to Unselected11 pair with selected1 to selected11. For any handled value, one
    /// pair flips: its selected marker turns on and its unselected partner turns off, and the other
    /// ten pairs show the opposite.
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
    /// The preference is polled every frame instead of being updated by an event, so the display
    /// follows any script that writes "Rings".
    /// </summary>
    private void Update()
    {
        // The two calls work on separate sets of objects and each reads the preference for itself,
        // so they do not depend on each other's results.
        Select();
        Unselected();
    }
    /// <summary>
    /// The blocks are separate ifs, not else-ifs, and each one reads PlayerPrefs again. Nothing
    /// here writes the value, so at most one block matches in a call. A missing "Rings" key reads
    /// as 0, so a player who has never chosen a ring sees selected1.
    /// </summary>
    void Select()
    {
        // Value 0, the default: only selected1 is shown, and selected2 to selected11 are hidden.
        if(PlayerPrefs.GetInt("Rings") == 0)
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
        // Value 1, as saved by a RingShop button with RingNumber 1: only selected2 is shown.
        if(PlayerPrefs.GetInt("Rings") == 1)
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
        // Value 2 shows selected3. The field number is always one more than the saved value, as in
        // every block.
        if(PlayerPrefs.GetInt("Rings") == 2)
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
        // Value 3 shows selected4 and hides selected1 to selected3 and selected5 to selected11.
        if(PlayerPrefs.GetInt("Rings") == 3)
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
        // Value 4 shows only selected5; every other selected marker is set inactive.
        if(PlayerPrefs.GetInt("Rings") == 4)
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
        // Value 5 shows only selected6; every other selected marker is set inactive.
        if(PlayerPrefs.GetInt("Rings") == 5)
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
        // Value 6 shows only selected7; every other selected marker is set inactive.
        if(PlayerPrefs.GetInt("Rings") == 6)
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
        // Value 7 shows only selected8; every other selected marker is set inactive.
        if(PlayerPrefs.GetInt("Rings") == 7)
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
        // Value 8 shows only selected9; every other selected marker is set inactive.
        if(PlayerPrefs.GetInt("Rings") == 8)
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
        // Value 9 shows only selected10; every other selected marker is set inactive.
        if(PlayerPrefs.GetInt("Rings") == 9)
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
        // Value 10 is the highest value handled and shows selected11. A saved 11 or a negative
        // number passes every block without a match, so the markers from the last handled value
        // stay visible.
        if(PlayerPrefs.GetInt("Rings") == 10)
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
    /// Works as the mirror of Select. For a handled value it hides the unselected marker at
    /// position value plus one and shows the other ten, so each ring slot shows one of its two
    /// markers. As in Select, a value outside 0 to 10 changes nothing.
    /// </summary>
    void Unselected()
    {
        // Value 0 hides Unselected1 because selected1 is shown in its place; Unselected2 to
        // Unselected11 stay visible.
        if (PlayerPrefs.GetInt("Rings") == 0)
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
        // Value 1 hides Unselected2, which pairs with the active selected2; the other ten are
        // shown.
        if (PlayerPrefs.GetInt("Rings") == 1)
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
        // Value 2 hides Unselected3, which pairs with the active selected3; the other ten are
        // shown.
        if (PlayerPrefs.GetInt("Rings") == 2)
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
        // Value 3 hides Unselected4, which pairs with selected4.
        if (PlayerPrefs.GetInt("Rings") == 3)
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
        // Value 4 hides Unselected5, which pairs with selected5.
        if (PlayerPrefs.GetInt("Rings") == 4)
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
        // Value 5 hides Unselected6, which pairs with selected6.
        if (PlayerPrefs.GetInt("Rings") == 5)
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
        // Value 6 hides Unselected7, which pairs with selected7.
        if (PlayerPrefs.GetInt("Rings") == 6)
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
        // Value 7 hides Unselected8, which pairs with selected8.
        if (PlayerPrefs.GetInt("Rings") == 7)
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
        // Value 8 hides Unselected9, which pairs with selected9.
        if (PlayerPrefs.GetInt("Rings") == 8)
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
        // Value 9 hides Unselected10, which pairs with selected10.
        if (PlayerPrefs.GetInt("Rings") == 9)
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
        // Value 10 hides Unselected11, which pairs with selected11; this is the last value the
        // checks handle.
        if (PlayerPrefs.GetInt("Rings") == 10)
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

/*
 * Spawns one level prefab at Start, chosen by the saved canvas value: value n instantiates the
 * level field numbered n+1, so 0 gives Level1, 12 gives Level13 and 48 gives Level49, while 49
 * gives the Endless prefab. Each branch except the first also passes the field for the preceding
 * level to Destroy. The same canvas value drives GameplayController, which turns on the endless
 * player and canvas for 49 and rolls the camera for 31 to 39 and 41 to 48. Both scripts must
 * therefore agree on this numbering.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Levels : MonoBehaviour
{
    /// <summary>
    /// Level prefabs in play order; the field numbered n+1 is spawned when canvas holds n, and the
    /// field numbered n goes to Destroy at the same time.
    /// </summary>
    public GameObject Level1;
    public GameObject Level2;
    public GameObject Level3;
    public GameObject Level4;
    public GameObject Level5;
    public GameObject Level6;
    public GameObject Level7;
    public GameObject Level8;
    public GameObject Level9;
    public GameObject Level10;
    public GameObject Level11;
    public GameObject Level12;
    public GameObject Level13;
    public GameObject Level14;
    public GameObject Level15;
    public GameObject Level16;
    public GameObject Level17;
    public GameObject Level18;
    public GameObject Level19;
    public GameObject Level20;
    public GameObject Level21;
    public GameObject Level22;
    public GameObject Level23;
    public GameObject Level24;
    public GameObject Level25;
    public GameObject Level26;
    public GameObject Level27;
    public GameObject Level28;
    public GameObject Level29;
    public GameObject Level30;
    public GameObject Level31;
    public GameObject Level32;
    public GameObject Level33;
    public GameObject Level34;
    public GameObject Level35;
    public GameObject Level36;
    public GameObject Level37;
    public GameObject Level38;
    public GameObject Level39;
    public GameObject Level40;
    public GameObject Level41;
    public GameObject Level42;
    public GameObject Level43;
    public GameObject Level44;
    public GameObject Level45;
    public GameObject Level46;
    public GameObject Level47;
    public GameObject Level48;
    public GameObject Level49;
    /// <summary>
    /// Prefab for endless mode; canvas 49 is the only value that spawns it.
    /// </summary>
    public GameObject Endless;


    // Start is called before the first frame update
    void Start()
    {
        // Every check is an independent equality test on a fresh PlayerPrefs read, so at most one
        // branch runs. A missing canvas key reads as 0 and loads Level1, and negative values or
        // values above 49 spawn nothing.
        if (PlayerPrefs.GetInt("canvas") == 0)
        {
            // Level1 has no predecessor, so this is the only branch that destroys nothing.
            Instantiate(Level1, new Vector3(0, 0, 0), Quaternion.identity);
        }

        // Level2 is the only numbered level placed one unit below the origin; every other numbered
        // level spawns at the origin.
        if (PlayerPrefs.GetInt("canvas") == 1)
        {
            Instantiate(Level2, new Vector3(0, -1, 0), Quaternion.identity);
            Destroy(Level1);
        }

        // From here on each branch follows the same pattern at the origin: spawn the next prefab,
        // then destroy the field for the one before.
        if (PlayerPrefs.GetInt("canvas") == 2)
        {
            Instantiate(Level3, new Vector3(0, 0, 0), Quaternion.identity);
            // Destroy receives the preceding level's field, here Level2, not the object just
            // instantiated.
            Destroy(Level2);
        }

        if (PlayerPrefs.GetInt("canvas") == 3)
        {
            Instantiate(Level4, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level3);
        }

        if (PlayerPrefs.GetInt("canvas") == 4)
        {
            Instantiate(Level5, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level4);
        }

        if (PlayerPrefs.GetInt("canvas") == 5)
        {
            Instantiate(Level6, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level5);
        }

        if (PlayerPrefs.GetInt("canvas") == 6)
        {
            Instantiate(Level7, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level6);
        }

        if (PlayerPrefs.GetInt("canvas") == 7)
        {
            Instantiate(Level8, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level7);
        }

        if (PlayerPrefs.GetInt("canvas") == 8)
        {
            Instantiate(Level9, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level8);
        }

        if (PlayerPrefs.GetInt("canvas") == 9)
        {
            Instantiate(Level10, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level9);
        }

        // Example: a saved canvas of 10 spawns Level11 and passes Level10 to Destroy; no other
        // branch matches.
        if (PlayerPrefs.GetInt("canvas") == 10)
        {
            Instantiate(Level11, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level10);
        }

        if (PlayerPrefs.GetInt("canvas") == 11)
        {
            Instantiate(Level12, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level11);
        }

        if (PlayerPrefs.GetInt("canvas") == 12)
        {
            Instantiate(Level13, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level12);
        }

        if (PlayerPrefs.GetInt("canvas") == 13)
        {
            Instantiate(Level14, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level13);
        }

        if (PlayerPrefs.GetInt("canvas") == 14)
        {
            Instantiate(Level15, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level14);
        }

        if (PlayerPrefs.GetInt("canvas") == 15)
        {
            Instantiate(Level16, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level15);
        }

        // Value 16 loads Level17; the saved value and the level number stay offset by one
        // throughout.
        if (PlayerPrefs.GetInt("canvas") == 16)
        {
            Instantiate(Level17, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level16);
        }

        if (PlayerPrefs.GetInt("canvas") == 17)
        {
            Instantiate(Level18, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level17);
        }

        if (PlayerPrefs.GetInt("canvas") == 18)
        {
            Instantiate(Level19, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level18);
        }

        if (PlayerPrefs.GetInt("canvas") == 19)
        {
            Instantiate(Level20, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level19);
        }

        // Value 20 spawns Level21 and passes Level20 to Destroy, still with no camera roll since
        // it is below 31.
        if (PlayerPrefs.GetInt("canvas") == 20)
        {
            Instantiate(Level21, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level20);
        }

        if (PlayerPrefs.GetInt("canvas") == 21)
        {
            Instantiate(Level22, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level21);
        }

        if (PlayerPrefs.GetInt("canvas") == 22)
        {
            Instantiate(Level23, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level22);
        }

        if (PlayerPrefs.GetInt("canvas") == 23)
        {
            Instantiate(Level24, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level23);
        }

        if (PlayerPrefs.GetInt("canvas") == 24)
        {
            Instantiate(Level25, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level24);
        }

        // Levels 26 through 31 continue upright; the camera roll only starts with value 31.
        if (PlayerPrefs.GetInt("canvas") == 25)
        {
            Instantiate(Level26, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level25);
        }

        if (PlayerPrefs.GetInt("canvas") == 26)
        {
            Instantiate(Level27, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level26);
        }

        if (PlayerPrefs.GetInt("canvas") == 27)
        {
            Instantiate(Level28, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level27);
        }

        if (PlayerPrefs.GetInt("canvas") == 28)
        {
            Instantiate(Level29, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level28);
        }

        if (PlayerPrefs.GetInt("canvas") == 29)
        {
            Instantiate(Level30, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level29);
        }

        // Value 30 sits just below GameplayController's first rotated range, so Level31 plays with
        // the camera upright.
        if (PlayerPrefs.GetInt("canvas") == 30)
        {
            Instantiate(Level31, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level30);
        }

        // Values 31 through 39 fall in the range where GameplayController rolls the camera 180
        // degrees, so Level32 through Level40 play upside down.
        if (PlayerPrefs.GetInt("canvas") == 31)
        {
            Instantiate(Level32, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level31);
        }

        if (PlayerPrefs.GetInt("canvas") == 32)
        {
            Instantiate(Level33, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level32);
        }

        if (PlayerPrefs.GetInt("canvas") == 33)
        {
            Instantiate(Level34, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level33);
        }

        if (PlayerPrefs.GetInt("canvas") == 34)
        {
            Instantiate(Level35, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level34);
        }

        if (PlayerPrefs.GetInt("canvas") == 35)
        {
            Instantiate(Level36, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level35);
        }

        if (PlayerPrefs.GetInt("canvas") == 36)
        {
            Instantiate(Level37, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level36);
        }

        if (PlayerPrefs.GetInt("canvas") == 37)
        {
            Instantiate(Level38, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level37);
        }

        if (PlayerPrefs.GetInt("canvas") == 38)
        {
            Instantiate(Level39, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level38);
        }

        // Value 39 is the last upside-down entry; Level40 spawns with the camera rolled 180
        // degrees.
        if (PlayerPrefs.GetInt("canvas") == 39)
        {
            Instantiate(Level40, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level39);
        }

        // Value 40 is excluded from both rotated ranges, so Level41 plays with an upright camera.
        if (PlayerPrefs.GetInt("canvas") == 40)
        {
            Instantiate(Level41, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level40);
        }

        // Values 41 through 48 match GameplayController's 45-degree camera roll, covering Level42
        // through Level49.
        if (PlayerPrefs.GetInt("canvas") == 41)
        {
            Instantiate(Level42, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level41);
        }

        if (PlayerPrefs.GetInt("canvas") == 42)
        {
            Instantiate(Level43, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level42);
        }

        if (PlayerPrefs.GetInt("canvas") == 43)
        {
            Instantiate(Level44, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level43);
        }

        if (PlayerPrefs.GetInt("canvas") == 44)
        {
            Instantiate(Level45, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level44);
        }

        // Value 45 sits mid-range of the 45-degree roll, spawning Level46 at the origin.
        if (PlayerPrefs.GetInt("canvas") == 45)
        {
            Instantiate(Level46, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level45);
        }

        if (PlayerPrefs.GetInt("canvas") == 46)
        {
            Instantiate(Level47, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level46);
        }

        if (PlayerPrefs.GetInt("canvas") == 47)
        {
            Instantiate(Level48, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level47);
        }

        // Value 48 is the final numbered level; Level49 still gets the 45-degree roll, and the
        // next value switches to endless mode.
        if (PlayerPrefs.GetInt("canvas") == 48)
        {
            Instantiate(Level49, new Vector3(0, 0, 0), Quaternion.identity);
            Destroy(Level48);
        }
        // Value 49 is outside both rotated ranges; the endless prefab spawns one unit below the
        // origin, the same offset as Level2, while GameplayController activates the endless player
        // and canvas.
        if (PlayerPrefs.GetInt("canvas") == 49)
        {
            Instantiate(Endless, new Vector3(0, -1, 0), Quaternion.identity);
            Destroy(Level49);
        }
    }

}

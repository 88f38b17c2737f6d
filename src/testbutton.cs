/*
 * Stores the Inspector-set levels value under the "canvas" key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class testbutton : MonoBehaviour
{

    public int levels;
    public void setlevel()
    {
        PlayerPrefs.SetInt("canvas",levels);
    }
}

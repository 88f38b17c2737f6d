/*
 * When a Player-tagged object collides, shows the FW effect, resets the saved kill flag to 0 and
 * turns this object green.
 */
using UnityEngine;

public class SaveTrigger : MonoBehaviour
{
    public GameObject Player;
    public ParticleSystem FW;
    public Material Green;
    Renderer rend;

    private void OnCollisionEnter(Collision col)
    {
        rend = GetComponent<Renderer>();
        if (col.gameObject.tag == "Player")
        {
            FW.gameObject.SetActive(true);
            Save();
            rend.material = Green;
        }
    }

    /// <summary>
    /// Sets kill in PlayerPrefs and logs; it does not call PlayerPrefs.Save itself.
    /// </summary>
    public void Save()
    {
        PlayerPrefs.SetInt("kill", 0);
        print("Game saved!");

        Debug.Log("Game normally saved");
    }
}

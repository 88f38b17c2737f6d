/*
 * On hitting a killer-tagged object, plays the death sound, spawns the destroyed object at this
 * pose, deactivates Player, and saves state flags.
 */
using UnityEngine;

public class kill : MonoBehaviour
{
    public AudioSource dead;
    public GameObject destroyed;
    public GameObject Player;


    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "killer")
        {
            dead.Play(1);
            DestroyBall();

            // Restarted 0 keeps any GameOver object alive, since GameOver only destroys itself
            // when Restarted reads 1.
            PlayerPrefs.SetInt("Restarted", 0);
            PlayerPrefs.SetInt("Musik", 0);
            PlayerPrefs.SetInt("stop", 1);

            PlayerPrefs.Save();
        }

    }
    
    private void DestroyBall()
    {
        Instantiate(this.destroyed, transform.position, transform.rotation);
        Player.gameObject.SetActive(false);
    }


}

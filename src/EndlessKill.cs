/*
 * When this object collides with anything tagged "killer", it plays a sound, replaces itself with
 * the destroyed prefab, adds one to the saved "kill" count and adds "Count" to "EPoints".
 */
using UnityEngine;

public class EndlessKill : MonoBehaviour
{
    public GameObject destroyed;
    public AudioSource dead;
    public static int kill;
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "killer")
        {
            dead.Play();
            DestroyBall();
            PlayerPrefs.SetInt("kill", PlayerPrefs.GetInt("kill") + 1);
            PlayerPrefs.SetInt("EPoints", PlayerPrefs.GetInt("EPoints") + PlayerPrefs.GetInt("Count"));
            PlayerPrefs.Save();
        }
    }
    private void DestroyBall()
    {
        Instantiate(destroyed, transform.position, transform.rotation);
        Destroy(gameObject);
    }
}

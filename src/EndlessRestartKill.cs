using UnityEngine;

/// <summary>
/// Handles a "killer" collision the same way as EndlessKill, except that it resets the saved "kill"
/// count to 0 instead of incrementing it; "EPoints" still grows by "Count".
/// </summary>
public class EndlessRestartKill : MonoBehaviour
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
            PlayerPrefs.SetInt("kill", 0);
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

/*
 * Turns on the glitter effect when any collider enters this trigger.
 */
using UnityEngine;

public class Perfect : MonoBehaviour
{
    public ParticleSystem glitter;
    public AudioSource point;
    void OnTriggerEnter(Collider other)
    {
        glitter.gameObject.SetActive(true);
    }
}

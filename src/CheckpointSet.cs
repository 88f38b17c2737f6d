/*
 * Records this object's transform as the shared last checkpoint whenever a Player-tagged collider
 * enters its trigger.
 */
using UnityEngine;

public class CheckpointSet : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameManager.Instance.lastCheckpoint = transform;
        }
    }
}

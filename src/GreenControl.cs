/*
 * On a restart flagged by Restarter, moves Green to the shared last checkpoint and clears the
 * flag.
 */
using UnityEngine;

public class GreenControl : MonoBehaviour
{
    public GameObject Green;
    void Awake()
    {
        if (PlayerPrefs.GetInt("Restarter") == 1)
        {
            Green.transform.position = GameManager.Instance.lastCheckpoint.position;
            PlayerPrefs.SetInt("Restarter", 0);
        }
    }
}

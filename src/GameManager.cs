/*
 * Shared checkpoint holder; whichever instance runs Awake last becomes Instance.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public Transform lastCheckpoint;
    private void Awake()
    {
        Instance = this;
    }
}

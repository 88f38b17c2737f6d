using UnityEngine;

/// <summary>
/// Keeps the camera at the offset it had from the player at start. Once the player comes closer to
/// the stopper object than minDist, the camera stops following and stays where it is.
/// </summary>
public class camerafollow : MonoBehaviour
{
    public GameObject player;
    public GameObject stopper;
    private Rigidbody m_Rigidbody;
    private Vector3 offset;
    public float minDist;
    private float currDist;
    private float current;
    Vector3 myVector;
    void Start()
    {
        offset = transform.position - player.transform.position;
    }

    // Update is called once per frame
    void LateUpdate()
    {
        // LateUpdate runs after all Update calls, so the camera uses the player's final position
        // for this frame.
        transform.position = player.transform.position + offset;
    }
    private void Update()
    {
        currDist = Vector3.Distance(player.transform.position, stopper.transform.position);
        if (currDist < minDist)
        {
            // This destroys only this component, not the camera object, so once the player gets
            // close enough the following ends for good.
            Destroy(this);
        }
    }
}

/*
 * While the player is closer than minDist, eases this object toward a fixed yaw of speed degrees,
 * closing a deltaTime share of the remaining gap each frame.
 */
using UnityEngine;

public class Rotator : MonoBehaviour
{
    public GameObject Player;

    public float minDist;
    private float currDist;
    float current;
    public float speed;
    // Update is called once per frame

    void Update()
    { 
        currDist = Vector3.Distance(gameObject.transform.position, Player.transform.position);
        Quaternion curr = Quaternion.Euler(0f, speed, 0f);
        if (currDist < minDist)
        {
            transform.rotation = Quaternion.Slerp(transform.rotation, curr, Time.deltaTime);
            print("spin");
        }
    }

}

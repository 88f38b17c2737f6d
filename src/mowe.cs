/*
 * Drives the rigidbody straight down at S_Speed units per second and holds it still while "stop"
 * is 1. The velocity is set before the speed is refreshed, so each change takes effect one frame
 * late.
 */
using UnityEngine;

public class mowe : MonoBehaviour
{
    private Vector3 myVector;
    private Rigidbody m_Rigidbody;
    private float m_Speed;
    public float S_Speed;
    
    void Start()
    {
        myVector = new Vector3(0, -1, 0);
        m_Rigidbody = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        
        m_Rigidbody.velocity = myVector * m_Speed;
        if (PlayerPrefs.GetInt("stop")==1)
        {
            m_Speed = 0;
        }
        else
        {
            m_Speed =S_Speed;
        }


    }
}

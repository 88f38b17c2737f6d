/*
 * Every 4.4 seconds of unstopped play, this draws a random number from 1 to 19, stores it in
 * PlayerPrefs under "Number" and instantiates the matching prefab as a child of this object.
 * Update runs the countdown and writes the number. spawn reads the number back from PlayerPrefs,
 * so the stored value is the only link between the two methods. A nonzero "stop" value freezes the
 * countdown where it is.
 */
using UnityEngine;

public class Spawner : MonoBehaviour

{
    /// <summary>
    /// Seconds until the next spawn. It starts at 0, so the first unstopped frame already pushes it
    /// below zero and spawns at once. After that it is reset to 4.4.
    /// </summary>
    private float timeLeft;
    /// <summary>
    /// Prefabs 1 to 19 match by number the value drawn in Update. Each must be assigned in the
    /// Inspector, because any of them can be drawn.
    /// </summary>
    public GameObject prefab1;
    public GameObject prefab2;
    public GameObject prefab3;
    public GameObject prefab4;
    public GameObject prefab5;
    public GameObject prefab6;
    public GameObject prefab7;
    public GameObject prefab8;
    public GameObject prefab9;
    public GameObject prefab10;
    public GameObject prefab11;
    public GameObject prefab12;
    public GameObject prefab13;
    public GameObject prefab14;
    public GameObject prefab15;
    public GameObject prefab16;
    public GameObject prefab17;
    public GameObject prefab18;
    public GameObject prefab19;


    // Update is called once per frame
    void Update()
    {

        // GetInt returns 0 for a missing key, so spawning runs until a nonzero "stop" is stored.
        // While stopped, timeLeft keeps its value and counts on from there.
        if (PlayerPrefs.GetInt("stop") == 0)
        {
            timeLeft -= Time.deltaTime;
            if (timeLeft < 0)
            {
                // The int overload of Random.Range excludes its upper bound, so the draw is 1 to
                // 19, one value per prefab field. Storing it in PlayerPrefs is how spawn sees the
                // same draw.
                PlayerPrefs.SetInt("Number",Random.Range(1, 20));
                Debug.Log(PlayerPrefs.GetInt("Number"));
                // Resetting to a fixed value drops any overshoot: a frame that leaves timeLeft at
                // -0.02 still waits the full 4.4 seconds before the next spawn.
                timeLeft = 4.4f;
                spawn();
            }
        }
        
    }

    /// <summary>
    /// Rereads "Number" for each check and creates the prefab with that index; a value outside 1 to
    /// 19 spawns nothing.
    /// </summary>
    private void spawn()
    {
        if (PlayerPrefs.GetInt("Number")==1)
        {
            // Instantiate without a position uses the prefab's own stored position and rotation.
            GameObject spawned = Instantiate(prefab1);
            // Assigning parent keeps the world position, so the clone stays where the prefab put
            // it but is listed under the spawner and follows its transform.
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==2)
        {
            GameObject spawned = Instantiate(prefab2);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==3)
        {
            GameObject spawned = Instantiate(prefab3);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==4)
        {
            GameObject spawned = Instantiate(prefab4);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==5)
        {
            GameObject spawned = Instantiate(prefab5);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==6)
        {
            GameObject spawned = Instantiate(prefab6);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==7)
        {
            GameObject spawned = Instantiate(prefab7);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==8)
        {
            GameObject spawned = Instantiate(prefab8);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==9)
        {
            GameObject spawned = Instantiate(prefab9);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==10)
        {
            GameObject spawned = Instantiate(prefab10);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==11)
        {
            GameObject spawned = Instantiate(prefab11);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==12)
        {
            GameObject spawned = Instantiate(prefab12);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==13)
        {
            GameObject spawned = Instantiate(prefab13);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==14)
        {
            GameObject spawned = Instantiate(prefab14);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==15)
        {
            GameObject spawned = Instantiate(prefab15);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==16)
        {
            GameObject spawned = Instantiate(prefab16);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==17)
        {
            GameObject spawned = Instantiate(prefab17);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==18)
        {
            GameObject spawned = Instantiate(prefab18);
            spawned.transform.parent = gameObject.transform;
        }

        if (PlayerPrefs.GetInt("Number")==19)
        {
            GameObject spawned = Instantiate(prefab19);
            spawned.transform.parent = gameObject.transform;
        }
        
    }
    
}

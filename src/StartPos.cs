using UnityEngine;

public class StartPos : MonoBehaviour
{
    public GameObject Player;
    public Transform StartP;
    // Start is called before the first frame update
    void Start()
    {
        // Creates the player from the prefab and then moves it to StartP, so the prefab's own
        // position does not matter.
        var player = Instantiate(Player);
        player.transform.position = StartP.position;
    }
}

using UnityEngine;

public class CamMove : MonoBehaviour
{
    public GameObject player;

    // Update is called once per frame
    void Update()
    {
        // Follows the player's x and y; z is pinned at -10.
        transform.position = new Vector3(player.transform.position.x, player.transform.position.y, -10);
    }
}

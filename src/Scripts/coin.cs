/*
 * Collectible coin. When the player touches it, it adds its "lvl X2COIN" level (1 to 5) to the
 * saved Money and to the static Coins and Coins1 counters, then removes itself. For example, at
 * level 3 with Money 40, the stored Money becomes 43.
 */
using UnityEngine;

public class coin : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }           
    void OnCollisionEnter2D(Collision2D collision)

    {

        // Only objects tagged "Player" collect the coin.
        if (collision.gameObject.tag == "Player")

        {
            int Moneyn = PlayerPrefs.GetInt("Money");

            // The level decides the amount. A value outside 1 to 5 matches no branch, so nothing
            // is credited and the coin stays in the scene.
            int x2 = PlayerPrefs.GetInt("lvl X2COIN");
            if (x2 == 1)

            {
                Coins1.scoreAmount++;
                Coins.scoreAmount++;
                // Destroy is deferred until the end of the frame, so the Money update on the next
                // lines still runs.
                Destroy(gameObject);
                Moneyn++;
                PlayerPrefs.SetInt("Money", Moneyn);
            }
            if (x2 == 2)

            {
                Coins1.scoreAmount = Coins1.scoreAmount + 2;
                Coins.scoreAmount = Coins.scoreAmount + 2;
                Destroy(gameObject);
                Moneyn = Moneyn + 2;
                PlayerPrefs.SetInt("Money", Moneyn);
            }
            if (x2 == 3)

            {
                Coins1.scoreAmount = Coins1.scoreAmount + 3;
                Coins.scoreAmount = Coins.scoreAmount + 3;
                Destroy(gameObject);
                Moneyn = Moneyn + 3;
                PlayerPrefs.SetInt("Money", Moneyn);
            }
            if (x2 == 4)

            {
                Coins1.scoreAmount = Coins1.scoreAmount + 4;
                Coins.scoreAmount = Coins.scoreAmount + 4;
                Destroy(gameObject);
                Moneyn = Moneyn + 4;
                PlayerPrefs.SetInt("Money", Moneyn);
            }
            if (x2 == 5)

            {
                Coins1.scoreAmount = Coins1.scoreAmount + 5;
                Coins.scoreAmount = Coins.scoreAmount + 5;
                Destroy(gameObject);
                Moneyn = Moneyn + 5;
                PlayerPrefs.SetInt("Money", Moneyn);
            }
        }
    }
}

/*
 * Touching this coin with a Player-tagged object adds seconds to the static playercontroler.timer,
 * scaled by the level saved under "lvl X2", then destroys the coin.
 */
using UnityEngine;

public class coin1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            // With no saved level the bonus is 10; GetInt then returns 0, so no later branch adds
            // more.
            if (!PlayerPrefs.HasKey("lvl X2"))
            {
                playercontroler.timer += 10;
                // Destroy takes effect after this frame, so the checks below still run.
                Destroy(gameObject);
            }
            // Each level adds five more seconds than the one before: level 3 gives 20.
            int level = PlayerPrefs.GetInt("lvl X2");
            if (level == 1)
            {
                playercontroler.timer += 10;
                Destroy(gameObject);
            }
            if (level == 2)
            {
                playercontroler.timer += 15;
                Destroy(gameObject);
            }
            if (level == 3)
            {
                playercontroler.timer += 20;
                Destroy(gameObject);
            }
            if (level == 4)
            {
                playercontroler.timer += 25;
                Destroy(gameObject);
            }
            if (level == 5)
            {
                playercontroler.timer += 30;
                Destroy(gameObject);
            }
        }

    }
}

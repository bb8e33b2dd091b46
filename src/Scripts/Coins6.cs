using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Coins6 : MonoBehaviour
{
    // Start is called before the first frame update
    public static float scoreAmount;
    Text scoreText;
    public int меню;
    void Start()
    {

        меню = 0;
        scoreText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The label shows playercontroler.timer, not scoreAmount; the timer is static, so no
        // reference to the player is needed.
        scoreText.text = "Time: " + playercontroler.timer;
        if (scoreAmount < 0)
        {
            if (Advertisement.IsReady("video"))
            {
                scoreAmount = scoreAmount + 10;
                Advertisement.Show("video");
            }

        }

    }
}

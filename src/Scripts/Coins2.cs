/*
 * Shows the stored "lvl X2" value as "LVL: n" on this object's Text, re-reading PlayerPrefs every
 * frame so changes made in the menu appear at once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Coins2 : MonoBehaviour
{

    public static int scoreAmount;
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
        scoreAmount = PlayerPrefs.GetInt("lvl X2");
        scoreText.text = "LVL: " + scoreAmount;
        // A missing key reads as 0, so this branch runs only when a negative value was stored.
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

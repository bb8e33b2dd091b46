/*
 * Shows the price of the next "lvl X2" upgrade, matching the costs charged in
 * menu.OnClickUpgradeX2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Coins8 : MonoBehaviour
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
        // The text is written before the price below is picked, so it lags the stored level by one
        // frame.
        scoreText.text = " " + scoreAmount + " $";
        if (scoreAmount < 0)
        {
            if (Advertisement.IsReady("video"))
            {
                scoreAmount = scoreAmount + 10;
                Advertisement.Show("video");
            }

        }
        // Levels 1 to 4 give 250, 500, 750 and 1000; level 5 or an unknown value keeps the
        // previous price.
        int x2 = PlayerPrefs.GetInt("lvl X2");
        if (x2 == 1)
        {
            scoreAmount = 250;
        }
        if (x2 == 2)
        {
            scoreAmount = 500;
        }
        if (x2 == 3)
        {
            scoreAmount = 750;
        }
        if (x2 == 4)
        {
            scoreAmount = 1000;
        }
    }
}

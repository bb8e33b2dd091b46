using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Coins : MonoBehaviour
{
 
    public static int scoreAmount;
    Text scoreText;
    public int меню;
    public Coins()
    {

    }

    // Start is called before the first frame update
    void Start()
    {

        меню = 0;
        scoreText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Reread from stored "Money" every frame, so direct changes to scoreAmount from coin or
        // menu last at most one frame.
        scoreAmount = PlayerPrefs.GetInt("Money");
        scoreText.text = "Money: " + scoreAmount;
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

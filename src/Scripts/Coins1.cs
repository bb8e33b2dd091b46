using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Coins1 : MonoBehaviour
{
    // Start is called before the first frame update
    public static int scoreAmount;
    Text scoreText;
    public int меню;
    void Start()
    {

        меню = 0;
        scoreText = GetComponent<Text>();
        // Reset on every Start and never read from PlayerPrefs, so it shows only amounts added
        // since this component started.
        scoreAmount = 0;
    }

    // Update is called once per frame
    void Update()
    {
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

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Score : MonoBehaviour
{
    public static int scoreAmount;
    Text scoreText;
    public int меню;
    // Start is called before the first frame update
    void Start()
    {

        меню = 0;
        scoreText = GetComponent<Text>();
        // Reset each Start; playercontroler adds to this static value every frame and compares it
        // with HighScore.
        scoreAmount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = "Score: " + scoreAmount;
        if (scoreAmount < 0)
        {
            if (Advertisement.IsReady("video")) Advertisement.Show("video");
        }
    }

}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class HighScore : MonoBehaviour
{
   public static int scoreAmount;
   Text scoreText;
   public int меню;
    // Start is called before the first frame update
    void Start()
    {

        меню = 0;
        scoreText = GetComponent<Text>();
        // Read only once in Start; high scores saved later by playercontroler appear only after
        // this object starts again.
        scoreAmount = PlayerPrefs.GetInt("HighScore");
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = "Highscore: " + scoreAmount;
        if (scoreAmount < 0)
        {
            if (Advertisement.IsReady("video")) Advertisement.Show("video");
        }
    }
}

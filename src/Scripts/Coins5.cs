using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Coins5 : MonoBehaviour
{
    // Start is called before the first frame update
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
        // Shows the stored "kol vo Jizniy" count, reread each frame, so changes from coin2, menu
        // and playercontroler appear next frame.
        scoreAmount = PlayerPrefs.GetInt("kol vo Jizniy");
        scoreText.text = " " + scoreAmount;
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

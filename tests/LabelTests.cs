/*
 * Builds each score and shop label as a Text beside its script, runs Start, then two Update
 * frames, and checks every label's text against the PlayerPrefs and statics set here.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LabelTests : SceneTest
{
    /// <summary>
    /// Start is sent only after the Text is added, so the Text already exists when the label script
    /// starts.
    /// </summary>
    Text Label<T>() where T : Component, new()
    {
        GameObject label = Make();
        label.AddComponent<T>();
        Text text = label.AddComponent<Text>();
        label.SendMessage("Start");
        return text;
    }

    [Fact]
    public void LabelsShowTheSavedAndRunningValues()
    {
        PlayerPrefs.SetInt("Money", 40);
        PlayerPrefs.SetInt("lvl X2", 2);
        PlayerPrefs.SetInt("lvl X2COIN", 3);
        PlayerPrefs.SetInt("kol vo Jizniy", 2);
        PlayerPrefs.SetInt("HighScore", 90);
        Text[] labels = { Label<Coins>(), Label<Coins1>(), Label<Coins2>(), Label<Coins3>(), Label<Coins5>(),
            Label<Coins6>(), Label<Coins7>(), Label<Coins8>(), Label<HighScore>(), Label<Score>() };
        // These statics are set after every label's Start has run, so they show only through
        // Update.
        Coins1.scoreAmount = 3;
        playercontroler.timer = 7;
        Score.scoreAmount = 12;
        // Coins7 and Coins8 write their text before they read the level: the price shows from the second frame.
        for (int frame = 0; frame < 2; frame++)
            foreach (Text label in labels)
                label.gameObject.SendMessage("Update");

        Assert.Equal(new[] { "Money: 40", "Money: 3", "LVL: 2", "LVL: 3", " 2", "Time: 7", " 750 $", " 500 $", "Highscore: 90", "Score: 12" },
            System.Array.ConvertAll(labels, label => label.text));
    }
}

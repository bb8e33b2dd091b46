using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts share static state (PlayerPrefs, playercontroler.timer, the labels' scoreAmount): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from empty PlayerPrefs, zeroed statics, the stand-in's frame time and no scene loaded; the objects it made are destroyed after it.
public abstract class SceneTest : IDisposable
{
    readonly List<GameObject> made = new List<GameObject>();

    protected SceneTest()
    {
        foreach (string key in new[] { "Money", "lvl X2", "lvl X2COIN", "kol vo Jizniy", "ne1", "pers", "HighScore", "Jizni" })
            PlayerPrefs.DeleteKey(key);
        playercontroler.timer = 0;
        tiktokovecl.grouded = false;
        Score.scoreAmount = Coins.scoreAmount = Coins1.scoreAmount = HighScore.scoreAmount = 0;
        Coins7.scoreAmount = Coins8.scoreAmount = 0;
        Time.deltaTime = 0.02f;
        // Scene -1 is no real build index, so a test sees whether anything loaded.
        SceneManager.LoadScene(-1);
    }

    protected GameObject Make(string tag = "Untagged")
    {
        GameObject gameObject = new GameObject { tag = tag };
        made.Add(gameObject);
        return gameObject;
    }

    protected static int Scene => SceneManager.GetActiveScene().buildIndex;

    public void Dispose()
    {
        foreach (GameObject gameObject in made)
            GameObject.Destroy(gameObject);
    }
}

/*
 * Button handlers for the menu and shop scenes, all working on shared PlayerPrefs keys. Start
 * fills in missing defaults and sends a first-time player to scene 4. Shop handlers compare Money
 * against a price and only write the new Money and level together once the check passes. Character
 * buttons store "pers", which OnClickStart and OnClickreStart later read to choose scene 1 or
 * scene 2. Reset deletes the progress keys and returns to scene 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class menu : MonoBehaviour
{
    /// <summary>
    /// Scratch copy of Money. It is re-read from PlayerPrefs before every change, so its value
    /// between calls is not used.
    /// </summary>
    public int money;
            /// <summary>
            /// Buys one "kol vo Jizniy" for 50 Money. For example, Money 70 becomes 20 and the
            /// count goes up by 1. With less than 50, nothing changes.
            /// </summary>
            public void Onclickbue()
    {
        int kol = PlayerPrefs.GetInt("kol vo Jizniy");
        if (PlayerPrefs.GetInt("Money") >= 50)
        {
            kol++;
            money = PlayerPrefs.GetInt("Money");
            money = money - 50;
            PlayerPrefs.SetInt("Money", money);
            PlayerPrefs.SetInt("kol vo Jizniy", kol);
        }
    }
    /// <summary>
    /// Toggles "Jizni" between 0 and 1. A missing key reads as 0, so the first click sets it to 1.
    /// Any other stored value is left unchanged.
    /// </summary>
    public void OnclickSerdce()
    {
        if (PlayerPrefs.GetInt("Jizni") == 0)
        {
            PlayerPrefs.SetInt("Jizni", 1);
        }
        else 
        if (PlayerPrefs.GetInt("Jizni") == 1)
        {
            PlayerPrefs.SetInt("Jizni", 0);
        }
    }
    public void OnclickShop()
    {

        SceneManager.LoadScene(6);

    }
    /// <summary>
    /// The 25 Money is credited as soon as an ad is ready, before Show is called, with no result
    /// callback involved.
    /// </summary>
    public void OnClickShekel()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            money = PlayerPrefs.GetInt("Money");
            money = money + 25;
            PlayerPrefs.SetInt("Money", money);
            Coins.scoreAmount = Coins.scoreAmount + 25;
            Advertisement.Show("rewardedVideo");
        }

        if (!Advertisement.IsReady("rewardedVideo"))

        {
            Debug.Log("We heven't got video for you, try again later");

        }
    }
    /// <summary>
    /// Upgrade ladder for "lvl X2": moving from level n to n+1 costs 250 times n (250, 500, 750,
    /// 1000). The else-if chain allows at most one step per click, and a step happens only if Money
    /// covers its cost.
    /// </summary>
    public void OnClickUpgradeX2()
    {
        // A missing key is seeded to 1 first, so the ladder below has a level to start from.
        if (!PlayerPrefs.HasKey("lvl X2"))
        {
            PlayerPrefs.SetInt("lvl X2", 1);
            print("Эээээ, ты че делаешь?");
        }
        if (PlayerPrefs.GetInt("lvl X2") == 1)
        {
            if (PlayerPrefs.GetInt("Money") >= 250)
            {
                money = PlayerPrefs.GetInt("Money");
                money = money - 250;
                PlayerPrefs.SetInt("Money", money);
                PlayerPrefs.SetInt("lvl X2", 2);
            }
        }
        else
        if (PlayerPrefs.GetInt("lvl X2") == 2)
        {
            if (PlayerPrefs.GetInt("Money") >= 500)
            {
                money = PlayerPrefs.GetInt("Money");
                money = money - 500;
                PlayerPrefs.SetInt("Money", money);
                PlayerPrefs.SetInt("lvl X2", 3);
            }
        }
        else
        if (PlayerPrefs.GetInt("lvl X2") == 3)
        {
            if (PlayerPrefs.GetInt("Money") >= 750)
            {
                money = PlayerPrefs.GetInt("Money");
                money = money - 750;
                PlayerPrefs.SetInt("Money", money);
                PlayerPrefs.SetInt("lvl X2", 4);
            }
        }
        else
        if (PlayerPrefs.GetInt("lvl X2") == 4)
        {
            if (PlayerPrefs.GetInt("Money") >= 1000)
            {
                money = PlayerPrefs.GetInt("Money");
                money = money - 1000;
                PlayerPrefs.SetInt("Money", money);
                PlayerPrefs.SetInt("lvl X2", 5);
            }
        }
        else
        if (PlayerPrefs.GetInt("lvl X2") == 5)
        {
            // Level 5 is the top; further clicks change nothing.
            print("That's all");
        }
    }
    /// <summary>
    /// Same 250/500/750/1000 ladder for "lvl X2COIN", but without seeding a missing key here. It
    /// depends on Start having stored 1, because a value of 0 matches no branch.
    /// </summary>
    public void OnClickUpgradeX2COIN()
        {
            if (PlayerPrefs.GetInt("lvl X2COIN") == 1)
            {
                if (PlayerPrefs.GetInt("Money") >= 250)
                {
                    money = PlayerPrefs.GetInt("Money");
                    money = money - 250;
                    PlayerPrefs.SetInt("Money", money);
                    PlayerPrefs.SetInt("lvl X2COIN", 2);
                }
            }
            else
            if (PlayerPrefs.GetInt("lvl X2COIN") == 2)
            {
                if (PlayerPrefs.GetInt("Money") >= 500)
                {
                    money = PlayerPrefs.GetInt("Money");
                    money = money - 500;
                    PlayerPrefs.SetInt("Money", money);
                    PlayerPrefs.SetInt("lvl X2COIN", 3);
                }
            }
            else
            if (PlayerPrefs.GetInt("lvl X2COIN") == 3)
            {
                if (PlayerPrefs.GetInt("Money") >= 750)
                {
                    money = PlayerPrefs.GetInt("Money");
                    money = money - 750;
                    PlayerPrefs.SetInt("Money", money);
                    PlayerPrefs.SetInt("lvl X2COIN", 4);
                }
            }
            else
            if (PlayerPrefs.GetInt("lvl X2COIN") == 4)
            {
                if (PlayerPrefs.GetInt("Money") >= 1000)
                {
                    money = PlayerPrefs.GetInt("Money");
                    money = money - 1000;
                    PlayerPrefs.SetInt("Money", money);
                    PlayerPrefs.SetInt("lvl X2COIN", 5);
                }
            }
            else
            if (PlayerPrefs.GetInt("lvl X2COIN") == 5)
            {
                print("That's all");
            }
        }
    /// <summary>
    /// Stores "pers" 0 and marks "ne1" as present, then returns to scene 0.
    /// </summary>
    public void OnClickMann()
    {
        PlayerPrefs.SetInt("ne1", 0);
        PlayerPrefs.SetInt("pers", 0);
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Stores "pers" 1 and marks "ne1" as present, then returns to scene 0.
    /// </summary>
    public void OnClickWoMann()
    {
        PlayerPrefs.SetInt("ne1", 0);
        PlayerPrefs.SetInt("pers", 1);
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Money is written back as 0 after being deleted. Removing "ne1" makes the next menu Start
    /// treat the player as new and load scene 4 again.
    /// </summary>
    public void OnClickREset()
    {
        PlayerPrefs.DeleteKey("pers");
        PlayerPrefs.DeleteKey("HighScore");
        PlayerPrefs.DeleteKey("Money");
        PlayerPrefs.DeleteKey("lvl X2");
        PlayerPrefs.DeleteKey("lvl X2COIN");
        PlayerPrefs.DeleteKey("kol vo Jizniy");
        PlayerPrefs.SetInt("Money", 0);
        PlayerPrefs.DeleteKey("ne1");
        SceneManager.LoadScene(4);
    }
    /// <summary>
    /// A "pers" value of 1 loads scene 2 and 0 loads scene 1. A missing key reads as 0, so it also
    /// loads scene 1. Any other value loads nothing.
    /// </summary>
    public void OnClickStart()
    {
        if (PlayerPrefs.GetInt("pers") == 1)
        {
            SceneManager.LoadScene(2);

        }
        if (PlayerPrefs.GetInt("pers") == 0)                
        {
            SceneManager.LoadScene(1);

        }
    }
    /// <summary>
    /// The ad is only started; the scene load runs in the same call, without waiting for the ad to
    /// finish.
    /// </summary>
    public void OnClickreStart()
    {
        if (Advertisement.IsReady("video"))
        {
            Advertisement.Show("video");
        }
        if (PlayerPrefs.GetInt("pers") == 1)
        {
            SceneManager.LoadScene(2);

        }
        if (PlayerPrefs.GetInt("pers") == 0)
        {
            SceneManager.LoadScene(1);

        }
    }
    public void OnClickSettings()
    {
        SceneManager.LoadScene(3);
    }
    // Start is called before the first frame update
    void Start()
    {
        // Seeds defaults so the other scripts read known values: Money 0, both upgrade levels 1,
        // and "kol vo Jizniy" 0.
        if (!PlayerPrefs.HasKey("Money"))
        {
            PlayerPrefs.SetInt("Money", 0);
        }
        money = PlayerPrefs.GetInt("Money");
        // On a first run, "ne1" is stored and scene 4 is requested. LoadScene does not return from
        // Start, so the remaining keys below are still seeded.
        if (!PlayerPrefs.HasKey("ne1"))
        {
            PlayerPrefs.SetInt("ne1", 0);
            SceneManager.LoadScene(4);
        }
        if (!PlayerPrefs.HasKey("lvl X2"))
        {
            PlayerPrefs.SetInt("lvl X2", 1);

        }
        if (!PlayerPrefs.HasKey("lvl X2COIN"))
        {
            PlayerPrefs.SetInt("lvl X2COIN", 1);

        }
        if (!PlayerPrefs.HasKey("kol vo Jizniy"))
        {
            PlayerPrefs.SetInt("kol vo Jizniy", 0);

        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}

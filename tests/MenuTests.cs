/*
 * Tests the menu and screen-change scripts by calling their click handlers and messages directly,
 * then checking PlayerPrefs and the scene index the stub records from each load. Scene reads -1
 * until something loads, so an unchanged -1 or previous index shows that no load happened. Upgrade
 * and life purchases are traced at money amounts just below and exactly at each price.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void FirstLaunchSavesDefaultsAndOpensCharacterChoiceOnce()
    {
        menu menu = Make().AddComponent<menu>();
        menu.gameObject.SendMessage("Start");

        // On empty prefs, Start saves the starting values and opens scene 4.
        Assert.Equal(0, PlayerPrefs.GetInt("Money"));
        Assert.Equal(1, PlayerPrefs.GetInt("lvl X2"));
        Assert.Equal(1, PlayerPrefs.GetInt("lvl X2COIN"));
        // HasKey is checked too, because GetInt gives 0 for a missing key, so the zeros alone
        // would not prove they were saved.
        Assert.True(PlayerPrefs.HasKey("Money") && PlayerPrefs.HasKey("kol vo Jizniy") && PlayerPrefs.HasKey("ne1"));
        Assert.Equal(0, PlayerPrefs.GetInt("kol vo Jizniy"));
        Assert.Equal(0, PlayerPrefs.GetInt("ne1"));
        Assert.Equal(4, Scene);

        // The character click sets ne1 to 0 and loads scene 0; the second Start must not open
        // scene 4 again.
        menu.OnClickWoMann();
        menu.gameObject.SendMessage("Start");
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void CharacterChoiceSavesTheCharacterAndOpensTheMenu()
    {
        menu menu = Make().AddComponent<menu>();
        foreach ((Action click, int pers) in new (Action, int)[] { (menu.OnClickMann, 0), (menu.OnClickWoMann, 1) })
        {
            // pers, ne1 and the scene are first set to other values, so each assertion sees what
            // the click wrote: pers 0 for Mann and 1 for WoMann.
            PlayerPrefs.SetInt("ne1", 1);
            PlayerPrefs.SetInt("pers", 5);
            SceneManager.LoadScene(-1);
            click();
            Assert.Equal(pers, PlayerPrefs.GetInt("pers"));
            Assert.Equal(0, PlayerPrefs.GetInt("ne1"));
            Assert.Equal(0, Scene);
        }
    }

    [Fact]
    public void StartAndRestartLoadTheChosenCharactersLevel()
    {
        menu menu = Make().AddComponent<menu>();
        // Both buttons load scene 1 for pers 0 and scene 2 for pers 1.
        foreach (Action click in new Action[] { menu.OnClickStart, menu.OnClickreStart })
        {
            PlayerPrefs.SetInt("pers", 0);
            click();
            Assert.Equal(1, Scene);
            PlayerPrefs.SetInt("pers", 1);
            click();
            Assert.Equal(2, Scene);
        }
    }

    [Fact]
    public void ButtonsAndTriggersMoveBetweenScreens()
    {
        menu menu = Make().AddComponent<menu>();
        menu.OnClickSettings();
        Assert.Equal(3, Scene);
        menu.OnclickShop();
        Assert.Equal(6, Scene);
        вменю back = Make().AddComponent<вменю>();
        back.level = 7;
        back.OnClickmenu();
        Assert.Equal(7, Scene);
        дляпереходов1 door = Make().AddComponent<дляпереходов1>();
        door.level = 8;
        // A reactor touch leaves the scene at 7; only the player's collider makes the door load
        // its level.
        door.gameObject.SendMessage("OnTriggerEnter2D", Make("reactor").AddComponent<Collider2D>());
        Assert.Equal(7, Scene);
        door.gameObject.SendMessage("OnTriggerEnter2D", Make("Player").AddComponent<Collider2D>());
        Assert.Equal(8, Scene);
    }

    [Fact]
    public void ALifeCostsFiftyMoney()
    {
        menu menu = Make().AddComponent<menu>();
        // One life costs 50: 60 becomes 10 and lives go from 2 to 3, while with 40 nothing
        // changes.
        PlayerPrefs.SetInt("Money", 60);
        PlayerPrefs.SetInt("kol vo Jizniy", 2);
        menu.Onclickbue();
        Assert.Equal(10, PlayerPrefs.GetInt("Money"));
        Assert.Equal(3, PlayerPrefs.GetInt("kol vo Jizniy"));

        PlayerPrefs.SetInt("Money", 40);
        menu.Onclickbue();
        Assert.Equal(40, PlayerPrefs.GetInt("Money"));
        Assert.Equal(3, PlayerPrefs.GetInt("kol vo Jizniy"));
    }

    [Fact]
    public void HeartsSwitchOnAndOff()
    {
        menu menu = Make().AddComponent<menu>();
        // From a missing key, the toggle writes 1, then 0.
        menu.OnclickSerdce();
        Assert.Equal(1, PlayerPrefs.GetInt("Jizni"));
        menu.OnclickSerdce();
        Assert.Equal(0, PlayerPrefs.GetInt("Jizni"));
    }

    [Fact]
    public void RewardedAdAddsTwentyFiveMoney()
    {
        PlayerPrefs.SetInt("Money", 10);
        // The stub always has an ad ready, so the reward is paid: 10 + 25 = 35.
        Make().AddComponent<menu>().OnClickShekel();
        Assert.Equal(35, PlayerPrefs.GetInt("Money"));
    }

    [Fact]
    public void OneClickBuysOneUpgradeLevelAtItsPrice()
    {
        menu menu = Make().AddComponent<menu>();
        // Start runs first, so both upgrade levels begin at 1; from there, 1000 buys level 2 for
        // 250 and leaves 750.
        menu.gameObject.SendMessage("Start");
        foreach ((Action click, string level) in new (Action, string)[] { (menu.OnClickUpgradeX2, "lvl X2"), (menu.OnClickUpgradeX2COIN, "lvl X2COIN") })
        {
            PlayerPrefs.SetInt("Money", 1000);
            click();
            Assert.Equal(2, PlayerPrefs.GetInt(level));
            Assert.Equal(750, PlayerPrefs.GetInt("Money"));
            // Each next level costs 250 more: 500 for level 3, 750 for 4 and 1000 for 5. One short
            // of the price changes nothing, and the exact price leaves 0.
            for (int price = 500; price <= 1000; price += 250)
            {
                PlayerPrefs.SetInt("Money", price - 1);
                click();
                Assert.Equal(price / 250, PlayerPrefs.GetInt(level));
                Assert.Equal(price - 1, PlayerPrefs.GetInt("Money"));
                PlayerPrefs.SetInt("Money", price);
                click();
                Assert.Equal(price / 250 + 1, PlayerPrefs.GetInt(level));
                Assert.Equal(0, PlayerPrefs.GetInt("Money"));
            }
            // At level 5, even 1000 buys nothing.
            PlayerPrefs.SetInt("Money", 1000);
            click();
            Assert.Equal(5, PlayerPrefs.GetInt(level));
            Assert.Equal(1000, PlayerPrefs.GetInt("Money"));
        }
    }

    [Fact]
    public void ResetForgetsTheProgressAndOpensCharacterChoice()
    {
        menu menu = Make().AddComponent<menu>();
        string[] forgotten = { "pers", "HighScore", "lvl X2", "lvl X2COIN", "kol vo Jizniy", "ne1" };
        foreach (string key in forgotten)
            PlayerPrefs.SetInt(key, 3);
        PlayerPrefs.SetInt("Money", 300);
        // Reset deletes the progress keys but keeps Money at 0, and opens the character choice in
        // scene 4.
        menu.OnClickREset();
        foreach (string key in forgotten)
            Assert.False(PlayerPrefs.HasKey(key), key);
        Assert.True(PlayerPrefs.HasKey("Money"));
        Assert.Equal(0, PlayerPrefs.GetInt("Money"));
        Assert.Equal(4, Scene);
    }

    [Fact]
    public void OnlyTheCheatNameAddsMoney()
    {
        cheats nameField = Make().AddComponent<cheats>();
        // Only the full cheat name gives 1000 money; a shorter name adds nothing.
        nameField.CheckCheat("Sam Sample");
        Assert.Equal(1000, PlayerPrefs.GetInt("Money"));
        nameField.CheckCheat("Sam");
        Assert.Equal(1000, PlayerPrefs.GetInt("Money"));
    }
}

using System;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void FirstLaunchSavesDefaultsAndOpensCharacterChoiceOnce()
    {
        menu menu = Make().AddComponent<menu>();
        menu.gameObject.SendMessage("Start");

        Assert.Equal(0, PlayerPrefs.GetInt("Money"));
        Assert.Equal(1, PlayerPrefs.GetInt("lvl X2"));
        Assert.Equal(1, PlayerPrefs.GetInt("lvl X2COIN"));
        Assert.True(PlayerPrefs.HasKey("Money") && PlayerPrefs.HasKey("kol vo Jizniy") && PlayerPrefs.HasKey("ne1"));
        Assert.Equal(0, PlayerPrefs.GetInt("kol vo Jizniy"));
        Assert.Equal(0, PlayerPrefs.GetInt("ne1"));
        Assert.Equal(4, Scene);

        menu.OnClickWoMann();
        menu.gameObject.SendMessage("Start");
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void OneClickBuysOneUpgradeLevel()
    {
        menu menu = Make().AddComponent<menu>();
        menu.gameObject.SendMessage("Start");
        foreach ((Action click, string level) in new (Action, string)[] { (menu.OnClickUpgradeX2, "lvl X2"), (menu.OnClickUpgradeX2COIN, "lvl X2COIN") })
        {
            PlayerPrefs.SetInt("Money", 1000);
            click();
            Assert.Equal(2, PlayerPrefs.GetInt(level));
            Assert.Equal(750, PlayerPrefs.GetInt("Money"));
        }
    }
}

/*
 * Tests the level scripts by building objects by hand, sending Start, Update and touch messages,
 * and checking positions, PlayerPrefs, statics and the loaded scene index. A ground check counts
 * as grounded when a collider on layer 8 lies close enough to its point. Player builds the shared
 * player setup, and Touch delivers a collision from a chosen object. SceneTest resets prefs and
 * statics before each test, so every expected number starts from zero or a missing key.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
    [Fact]
    public void FinishPutsThePlayerAtGmobOnlyWhileTiktokoveclIsOffTheGround()
    {
        tiktokovecl mover = Make().AddComponent<tiktokovecl>();
        mover.gameObject.AddComponent<Rigidbody2D>();
        // The mover's own transform, left at the origin, is its ground check, so ground at the
        // origin is at distance zero and is found whatever the radius.
        mover.graundcheck = mover.transform;
        mover.whatIsGround = new LayerMask { value = 1 << 8 };
        GameObject ground = Make();
        ground.layer = 8;
        ground.AddComponent<Collider2D>();
        playercontroler player = Player();
        player.transform.position = new Vector3(1, 1, 0);
        player.gmob.transform.position = new Vector3(-3, 2, 0);
        Collider2D finish = Make("finish").AddComponent<Collider2D>();
        mover.gameObject.SendMessage("Start");
        playercontroler.timer = 5;

        mover.gameObject.SendMessage("Update");
        player.gameObject.SendMessage("OnTriggerEnter2D", finish);
        // While grouded is true, the finish trigger must leave the player where it was.
        Assert.True(tiktokovecl.grouded);
        Assert.Equal(new Vector3(1, 1, 0), player.transform.position);

        // Five units down, the ground is expected to fall outside the check circle, so the next
        // Update clears the ground state and the finish moves the player to gmob's position.
        ground.transform.position = new Vector3(0, -5, 0);
        mover.gameObject.SendMessage("Update");
        player.gameObject.SendMessage("OnTriggerEnter2D", finish);
        Assert.Equal(new Vector3(-3, 2, 0), player.transform.position);
    }

    /// <summary>
    /// Builds a tagged player whose ground check is a separate object at the origin, masked to
    /// layer 8, and sends Start only after every field is set.
    /// </summary>
    playercontroler Player()
    {
        GameObject player = Make("Player");
        player.AddComponent<Rigidbody2D>();
        playercontroler controller = player.AddComponent<playercontroler>();
        controller.player = player;
        controller.gmob = Make();
        controller.graundcheck = Make().transform;
        controller.whatIsGround = new LayerMask { value = 1 << 8 };
        player.SendMessage("Start");
        return controller;
    }

    static void Touch(GameObject thing, GameObject by)
    {
        thing.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = by });
    }

    [Fact]
    public void RunningMovesLeftAndScoresMoreWhileTimeIsLeft()
    {
        playercontroler player = Player();
        // With speed 1 and frames of 0.5 s, one Update moves the player 0.5 to the left; this
        // first frame, with no time left and no upgrade key, raises the score from 0 to 2.
        player.speed = 1;
        player.oneskin = 1;
        Time.deltaTime = 0.5f;
        player.gameObject.SendMessage("Update");
        Assert.Equal(-0.5f, player.transform.position.x);
        Assert.Equal(2, Score.scoreAmount);

        // With upgrade level 1, three seconds left and 0.25 s frames, one Update moves 0.25
        // further left to -0.75, takes the timer from 3 to 2, raises the score from 2 to 13 and
        // saves a high score of 12.
        PlayerPrefs.SetInt("lvl X2", 1);
        playercontroler.timer = 3;
        Time.deltaTime = 0.25f;
        player.gameObject.SendMessage("Update");
        Assert.Equal(-0.75f, player.transform.position.x);
        Assert.Equal(13, Score.scoreAmount);
        Assert.Equal(2, playercontroler.timer);
        Assert.Equal(12, PlayerPrefs.GetInt("HighScore"));

        // A saved high score above the current score is left as it is.
        PlayerPrefs.SetInt("HighScore", 1000);
        player.gameObject.SendMessage("Update");
        Assert.Equal(1000, PlayerPrefs.GetInt("HighScore"));
    }

    [Fact]
    public void JumpOnlyFromTheGroundAndDuckOnce()
    {
        playercontroler player = Player();
        player.jump = 300;
        player.yyy = 2;
        player.yyy1 = 4;
        // The ground at the origin is on layer 8, which the mask includes, so the first Update
        // finds the player grounded and a jump click adds 300 to an upward velocity of zero.
        GameObject ground = Make();
        ground.layer = 8;
        ground.AddComponent<Collider2D>();
        player.gameObject.SendMessage("Update");
        player.OnClickJump1();
        Assert.Equal(300f, player.GetComponent<Rigidbody2D>().velocity.y);

        // Layer 9 is outside the mask, so after the next Update a jump click must leave the
        // velocity at 300.
        ground.layer = 9;
        player.gameObject.SendMessage("Update");
        player.OnClickJump1();
        Assert.Equal(300f, player.GetComponent<Rigidbody2D>().velocity.y);

        // Two duck clicks in a row give a height of 0.5, not a second halving; the jump click
        // afterwards sets the height to 2.
        player.OnClickJump2();
        player.OnClickJump2();
        Assert.Equal(0.5f, player.transform.localScale.y);
        player.OnClickJump1();
        Assert.Equal(2f, player.transform.localScale.y);
    }

    [Fact]
    public void FinishSpendsALifeForTimeElseEndsTheGame()
    {
        playercontroler player = Player();
        Collider2D finish = Make("finish").AddComponent<Collider2D>();
        PlayerPrefs.SetInt("kol vo Jizniy", 1);
        // With one life, the finish costs that life, sets the timer to 5 and loads no scene, so
        // Scene keeps the -1 set before the test.
        player.gameObject.SendMessage("OnTriggerEnter2D", finish);
        Assert.Equal(0, PlayerPrefs.GetInt("kol vo Jizniy"));
        Assert.Equal(5, playercontroler.timer);
        Assert.Equal(-1, Scene);

        // With no lives and no time left, the same trigger loads scene 5.
        playercontroler.timer = 0;
        player.gameObject.SendMessage("OnTriggerEnter2D", finish);
        Assert.Equal(5, Scene);
    }

    [Fact]
    public void CameraFollowsThePlayer()
    {
        CamMove camera = Make().AddComponent<CamMove>();
        camera.player = Make();
        camera.player.transform.position = new Vector3(2, 3, 0);
        // The camera takes the player's x and y and a z of -10.
        camera.gameObject.SendMessage("Update");
        Assert.Equal(new Vector3(2, 3, -10), camera.transform.position);
    }

    [Fact]
    public void CoinCountsByItsUpgradeLevelOnlyForThePlayer()
    {
        GameObject coin = Make();
        coin.AddComponent<coin>();
        PlayerPrefs.SetInt("lvl X2COIN", 3);
        PlayerPrefs.SetInt("Money", 4);
        // A touch by an untagged object leaves the coin in place and the money at 4.
        Touch(coin, Make());
        Assert.True(coin);
        Assert.Equal(4, PlayerPrefs.GetInt("Money"));

        // A touch by the player destroys the coin and adds the upgrade level, 3, both to Coins1
        // and to the saved money: 4 + 3 = 7.
        Touch(coin, Make("Player"));
        Assert.False(coin);
        Assert.Equal(3, Coins1.scoreAmount);
        Assert.Equal(7, PlayerPrefs.GetInt("Money"));
    }

    [Fact]
    public void TimeCoinAddsTimeByItsUpgradeLevel()
    {
        // A new coin is made each pass, since a touched coin is destroyed; the timer rises from
        // zero to 5 + 5 × level, so level 3 gives 20.
        for (int level = 1; level <= 5; level++)
        {
            GameObject timeCoin = Make();
            timeCoin.AddComponent<coin1>();
            PlayerPrefs.SetInt("lvl X2", level);
            playercontroler.timer = 0;
            Touch(timeCoin, Make("Player"));
            Assert.Equal(5 + 5 * level, playercontroler.timer);
            Assert.False(timeCoin);
        }
    }

    [Fact]
    public void LifeAddsOneLife()
    {
        GameObject life = Make();
        life.AddComponent<coin2>();
        // The lives key starts missing and reads as 0, so one touch gives 1.
        Touch(life, Make("Player"));
        Assert.Equal(1, PlayerPrefs.GetInt("kol vo Jizniy"));
        Assert.False(life);
    }

    [Fact]
    public void MoversMoveAndAreDestroyedByReactorOrFinish()
    {
        GameObject right = Make();
        right.AddComponent<Rigidbody2D>();
        right.AddComponent<tiktokovec>().speed = 1;
        GameObject left = Make();
        left.AddComponent<Rigidbody2D>();
        tiktokovecl leftMover = left.AddComponent<tiktokovecl>();
        leftMover.speed = 1;
        leftMover.graundcheck = left.transform;
        Time.deltaTime = 0.5f;
        // Each mover gets one 0.5 s Update at speed 1 before a reactor touch destroys it; Destroy
        // only flags the object, so the positions stay readable: 0.5 right and 0.5 left.
        foreach (GameObject mover in new[] { right, left })
        {
            mover.SendMessage("Start");
            mover.SendMessage("Update");
            Touch(mover, Make("reactor"));
            Assert.False(mover);
        }
        Assert.Equal(0.5f, right.transform.position.x);
        Assert.Equal(-0.5f, left.transform.position.x);

        GameObject block = Make();
        block.AddComponent<lol>();
        // The block is destroyed when a finish-tagged collider leaves its trigger.
        block.SendMessage("OnTriggerExit2D", Make("finish").AddComponent<Collider2D>());
        Assert.False(block);
    }
}

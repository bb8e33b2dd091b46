using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
    [Fact]
    public void FinishPutsThePlayerAtGmobOnlyWhileTiktokoveclIsOffTheGround()
    {
        tiktokovecl mover = Make().AddComponent<tiktokovecl>();
        mover.gameObject.AddComponent<Rigidbody2D>();
        mover.graundcheck = mover.transform;
        mover.whatIsGround = new LayerMask { value = 1 << 8 };
        GameObject ground = Make();
        ground.layer = 8;
        ground.AddComponent<Collider2D>();
        playercontroler player = Make("Player").AddComponent<playercontroler>();
        player.player = player.gameObject;
        player.transform.position = new Vector3(1, 1, 0);
        player.gmob = Make();
        player.gmob.transform.position = new Vector3(-3, 2, 0);
        Collider2D finish = Make("finish").AddComponent<Collider2D>();
        mover.gameObject.SendMessage("Start");
        playercontroler.timer = 5;

        mover.gameObject.SendMessage("Update");
        player.gameObject.SendMessage("OnTriggerEnter2D", finish);
        Assert.True(tiktokovecl.grouded);
        Assert.Equal(new Vector3(1, 1, 0), player.transform.position);

        ground.transform.position = new Vector3(0, -5, 0);
        mover.gameObject.SendMessage("Update");
        player.gameObject.SendMessage("OnTriggerEnter2D", finish);
        Assert.Equal(new Vector3(-3, 2, 0), player.transform.position);
    }
}

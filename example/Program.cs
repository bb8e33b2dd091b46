// The start: this program plays the Unity engine's part for one short game, against the stand-in in stubs/.
// It builds the objects each scene would hold, calls Start and Update, and delivers touches and button clicks;
// every rule and number comes from the scripts.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

List<GameObject> scene = new List<GameObject>();
GameObject Spawn(string tag = "Untagged")
{
    GameObject gameObject = new GameObject { tag = tag };
    scene.Add(gameObject);
    return gameObject;
}
void Frames(int count)
{
    // Walks a copy so an object spawned during an Update can't break the loop. Objects destroyed
    // earlier, such as a touched coin, fail the bool check and are skipped.
    for (int i = 0; i < count; i++)
        foreach (GameObject gameObject in scene.ToArray())
            if (gameObject) gameObject.SendMessage("Update");
}

// The menu: a first launch opens the character choice, then the level is started.
menu menu = Spawn().AddComponent<menu>();
menu.gameObject.SendMessage("Start");
menu.OnClickWoMann();
menu.OnClickStart();

// The level, as its scene holds it.
scene.Clear();
const int groundLayer = 8;
GameObject player = Spawn("Player");
player.AddComponent<Rigidbody2D>();
player.AddComponent<Collider2D>();
playercontroler controller = player.AddComponent<playercontroler>();
controller.jump = 300;
controller.oneskin = 1;
controller.yyy = 2;
controller.yyy1 = 2;
controller.graundcheck = Spawn().transform;
controller.graundcheck.position = new Vector3(0, -1, 0);
// Layer 8 gives the mask 1 << 8 = 256, which only the ground's layer matches.
controller.whatIsGround = new LayerMask { value = 1 << groundLayer };
controller.player = player;
controller.gmob = Spawn();
controller.gmob.transform.position = new Vector3(0, 3, 0);
GameObject ground = Spawn();
ground.layer = groundLayer;
ground.transform.position = new Vector3(0, -1, 0);
ground.AddComponent<Collider2D>();
GameObject camera = Spawn();
camera.AddComponent<CamMove>().player = player;
Text Label<T>() where T : Component, new()
{
    GameObject label = Spawn();
    label.AddComponent<T>();
    return label.AddComponent<Text>();
}
Text[] labels = { Label<Score>(), Label<Coins1>(), Label<Coins6>(), Label<HighScore>() };
GameObject coin = Spawn();
coin.AddComponent<coin>();
GameObject timeCoin = Spawn();
timeCoin.AddComponent<coin1>();
GameObject life = Spawn();
life.AddComponent<coin2>();
Collider2D finish = Spawn("finish").AddComponent<Collider2D>();
// Start runs only once the whole level is built, as Unity starts a scene's objects before its
// first Update.
foreach (GameObject gameObject in scene.ToArray())
    gameObject.SendMessage("Start");

void Show(string step)
{
    Vector3 at = player.transform.position;
    Console.WriteLine($"{step,-12}| {string.Join(" | ", Array.ConvertAll(labels, label => label.text))} | player at ({at.x:0.##}, {at.y:0.##}), "
        + $"velocity y {player.GetComponent<Rigidbody2D>().velocity.y}, height {player.transform.localScale.y} | camera at ({camera.transform.position.x:0.##}, {camera.transform.position.y:0.##})");
}
void Touch(GameObject thing)
{
    thing.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = player });
    Frames(1);
    Show("touch " + thing.GetComponent<MonoBehaviour>().GetType().Name);
}

Frames(3);
Show("run");
controller.OnClickJump1();
Show("jump");
controller.OnClickJump2();
Show("duck");
Touch(coin);
Touch(timeCoin);
Touch(life);
player.SendMessage("OnTriggerEnter2D", finish);
Show("finish");
// Runs frames until the time has run out, so the second finish below finds none left.
while (playercontroler.timer > 0)
    Frames(1);
Show("time spent");
player.SendMessage("OnTriggerEnter2D", finish);

// Game over: the restart shows the ad and loads the level again.
scene.Clear();
menu = Spawn().AddComponent<menu>();
menu.gameObject.SendMessage("Start");
menu.OnClickreStart();

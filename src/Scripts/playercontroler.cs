/*
 * Runner controller. Every frame it slides the player left, checks the ground, adds to
 * Score.scoreAmount and raises the stored HighScore when it is beaten. The jump and duck buttons
 * change the vertical force and the height scale. A static timer, displayed by Coins6, grants
 * faster scoring after a stored life is spent at a "finish" trigger. With no lives left and the
 * timer at 0, that trigger loads scene 5.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class playercontroler : MonoBehaviour
{
    public bool ducked;
    public float yyy;
    public float yyy1;
    public GameObject btnLeft;
    public GameObject player;
    public GameObject lol;
    public GameObject gmob;
    public GameObject button;
    public int jump;
    public Button b;
    public float score;

    Rigidbody2D rb;
    public float oneskin;
    public float speed = 20f;
    public bool grouded;
    public Transform graundcheck;
    public float groundradius = 0.2f;
    public LayerMask whatIsGround;
    public bool X2;
    public float Range = 5f;
    public float frame1;
    /// <summary>
    /// Static so other scripts can read it. It grows by 5 per life spent and shrinks by oneskin
    /// each frame.
    /// </summary>
    public static float timer;
    public void OnClickVniz()
    {

    }
    void FixedUpdate()
            {

    }
    // Start is called before the first frame update
    void Start()
    {
        ducked = false;
        if (!PlayerPrefs.HasKey("HighScore"))
        {

            PlayerPrefs.SetInt("HighScore", 0);
        }
        rb = GetComponent<Rigidbody2D>();
                    }
    public void OnClickJump1()

    {
        if (grouded)
        {
            rb.AddForce(transform.up * jump);
        }
        if (ducked == true)
        {
            // Un-ducking multiplies by yyy1 while ducking divides by yyy, so the original height
            // returns only when the two are equal. With both at 2, the scale goes 1, then 0.5,
            // then 1.
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y * yyy1, transform.localScale.z);
            ducked = false;
        }
    }


    public void OnClickJump2()

    { 

        if (ducked == false)
        {
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y / yyy, transform.localScale.z);
            ducked = true;
         }
        
    }

    // Update is called once per frame
    void Update()
    {
        // Together with the unconditional increment below, a frame with timer 0 adds 2. Example
        // with oneskin 2: timer 5 becomes 3, then 1, then -1; the next frame clamps it to 0, and
        // scoring at +2 resumes the frame after that.
        if (timer == 0)
            Score.scoreAmount = Score.scoreAmount + 1;
        if (timer<0)
        {
            timer = 0;
        }
        if (timer > 0)
        {

            int x2 = PlayerPrefs.GetInt("lvl X2");
            timer = timer - oneskin;
            // Without the key, GetInt returns 0 and no level branch matches, so only this +5
            // applies.
            if (!PlayerPrefs.HasKey("lvl X2"))
            {

                Score.scoreAmount = Score.scoreAmount + 5;
            }
            if (x2 == 1)
            {

                Score.scoreAmount = Score.scoreAmount + 10;
            }
            if (x2 == 2) { Score.scoreAmount = Score.scoreAmount + 10; }
            if (x2 == 3) { Score.scoreAmount = Score.scoreAmount + 10; }
            if (x2 == 4) { Score.scoreAmount = Score.scoreAmount + 10; }
            if (x2 == 5) { Score.scoreAmount = Score.scoreAmount + 10; }
        }
        //победител
        int highscore = PlayerPrefs.GetInt("HighScore");
        // The stored high score follows the live score whenever the live score is higher.
        if (PlayerPrefs.HasKey("HighScore"))
        {
            if (Score.scoreAmount > highscore)
            {
                PlayerPrefs.SetInt("HighScore", Score.scoreAmount);
            }

        }
        if (!PlayerPrefs.HasKey("HighScore"))
        {
            PlayerPrefs.SetInt("HighScore", 0);
        }

        Score.scoreAmount++;


        // Grounded when any collider on the whatIsGround layers lies within groundradius of
        // graundcheck.
        grouded = Physics2D.OverlapCircle(graundcheck.position, groundradius, whatIsGround);



        // Moves left by speed units per second, scaled by frame time.
        rb.MovePosition(rb.position + Vector2.left * speed * Time.deltaTime);
    }


    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.tag == "finish")
        {

            int kol = PlayerPrefs.GetInt("kol vo Jizniy");
            // Spending one stored life adds 5 to the timer.
            if (PlayerPrefs.GetInt("kol vo Jizniy") > 0)
            {

                timer = timer + 5;
                kol--;
                PlayerPrefs.SetInt("kol vo Jizniy", kol);

            }
            // Teleports the player to gmob only while the timer is running and tiktokovecl reports
            // that it is not grounded.
            if (timer > 0 && tiktokovecl.grouded == false)
            {
                player.transform.position = gmob.transform.position;

            }



            // Scene 5 loads only when no lives remain and the timer is exactly 0. A life spent
            // earlier in this call leaves the timer above 0, which prevents it.
            if (PlayerPrefs.GetInt("kol vo Jizniy") < 1 && timer == 0)
            {

                Application.LoadLevel(5);

            }

        }
    }
}

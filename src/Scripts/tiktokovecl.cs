using UnityEngine;

public class tiktokovecl : MonoBehaviour
{
    public float speed;
    /// <summary>
    /// Static so playercontroler can read it without a reference; with several instances, the last
    /// one updated this frame wins.
    /// </summary>
    public static bool grouded;
    public Transform graundcheck;
    public float groundradius = 0.2f;
    public LayerMask whatIsGround;
    Rigidbody2D rb;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
       
        grouded = Physics2D.OverlapCircle(graundcheck.position, groundradius, whatIsGround);
        rb.MovePosition(rb.position + Vector2.left * speed * Time.deltaTime);
    }
    void OnCollisionEnter2D(Collision2D col)
    {

        if (col.gameObject.tag == "reactor")
        {
            Destroy(gameObject);
        }
    }
}

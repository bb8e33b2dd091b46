using UnityEngine;

public class tiktokovec : MonoBehaviour
{
    public float speed;
    Rigidbody2D rb;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Moves right at speed units per second through the rigidbody; destroyed on touching a
        // "reactor" tag.
        rb.MovePosition(rb.position + Vector2.right * speed * Time.deltaTime);
    }
    void OnCollisionEnter2D(Collision2D col)
    {

        if (col.gameObject.tag == "reactor")
        {
            Destroy(gameObject);
        }
    }
}

using UnityEngine;

public class tiktokovec : MonoBehaviour
{
    public float speed;
    Rigidbody2D job;
    // Start is called before the first frame update
    void Start()
    {
        job = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        job.MovePosition(job.position + Vector2.right * speed * Time.deltaTime);
    }
    void OnCollisionEnter2D(Collision2D col)
    {

        if (col.gameObject.tag == "reactor")
        {
            Destroy(gameObject);
        }
    }
}

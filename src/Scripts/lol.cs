using UnityEngine;

public class lol : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }            
    /// <summary>
    /// Removed when it leaves a trigger tagged "finish", not on entering it.
    /// </summary>
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "finish")
        {

            Destroy(gameObject);

        }
    }
}

using UnityEngine;
using UnityEngine.Advertisements;
public class дляпереходов1: MonoBehaviour
{
    // Start is called before the first frame update
    public int level;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        // Any other tag does nothing. For the player the level loads even when no ad is ready.
        if (col.tag == "Player")
        {
            if (Advertisement.IsReady("video"))
            {
                Advertisement.Show("video");
                
            }
            Application.LoadLevel(level);
        }

    }
}

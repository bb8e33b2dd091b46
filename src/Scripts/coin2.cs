using UnityEngine;

public class coin2 : MonoBehaviour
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
    /// Each Player touch adds one stored "kol vo Jizniy", which playercontroler spends on a finish
    /// trigger.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {

        if (collision.gameObject.tag == "Player")

        {
            int kol = PlayerPrefs.GetInt("kol vo Jizniy");
            kol++;
            PlayerPrefs.SetInt("kol vo Jizniy", kol);
            Destroy(gameObject);
        }
    }
}

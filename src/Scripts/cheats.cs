using UnityEngine;

public class cheats : MonoBehaviour
{
    public GameObject namePan;

    public void CheckCheat(string name)
    {
        // Only an exact, case-sensitive match adds money; a missing Money key reads as 0.
        if (name == "Sam Sample")
        {
            int money = PlayerPrefs.GetInt("Money");
            money = money + 1000;
            PlayerPrefs.SetInt("Money", money);
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

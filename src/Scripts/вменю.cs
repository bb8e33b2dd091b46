using UnityEngine;

public class вменю : MonoBehaviour
{
    public int level;
    public void OnClickmenu()
        
    {
        // Loads the scene at build index level, set in the Inspector.
        Application.LoadLevel(level);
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

using UnityEngine;

public class Game_Control_Renable : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Any disable of Game_Control on this object is undone next frame.
        if(!gameObject.GetComponent<Game_Control>().enabled)
        {
            gameObject.GetComponent<Game_Control>().enabled = true;
        }
    }
}

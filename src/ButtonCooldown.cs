using UnityEngine;

public class ButtonCooldown : MonoBehaviour
{
    public float time;
    public float maxTime;
    public bool resetTimer = false;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (time > 0)
        {
            time -= Time.deltaTime;
        }
        // While resetTimer stays true, time is refilled every frame and never counts down.
        if (resetTimer == true)
        {
            time = maxTime;
        }
    }
}

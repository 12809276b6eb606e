using UnityEngine;

public class SineBehavior : MonoBehaviour
{
    public float cosAmp = 1f;
    public float sinAmp = 0f;

    //vertical move while TimerStart
    public float Tver = -1f;
    public bool TimerStart = false;
    public float MaxTimer = 2f;
    public float timer;

    private float t;

    // Start is called before the first frame update
    void Start()
    {
        t = 0;
    }

    // Update is called once per frame
    void Update()
    {
        t += Time.deltaTime;
        transform.position += new Vector3(cosAmp * Mathf.Cos(t), sinAmp * Mathf.Sin(t), 0) * Time.deltaTime;

        if (TimerStart == true)
        {
            transform.position += new Vector3(0, Tver, 0) * Time.deltaTime;
            timer += Time.deltaTime;
            if (timer >= MaxTimer)
            {
                timer = 0;
                TimerStart = false;
            }
        }
    }
}

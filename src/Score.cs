using UnityEngine;

public class Score : MonoBehaviour
{
    public float timer;
    public bool canCreate = true;
    public int score;
    public bool win = false;

    //Drops
    public GameObject pointUp;
    public GameObject powerUp;
    public GameObject hpUp;

    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        int lastSecond = (int)Mathf.Floor(timer);
        timer += Time.deltaTime;
        //a new second lets the level spawn again
        if ((int)Mathf.Floor(timer) != lastSecond)
        {
            canCreate = true;
        }
    }
}

using UnityEngine;

public class BulletControl : MonoBehaviour
{
    public int dmg = 1;
    public float vel = 10f;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        //flies along its own up, a negative vel flies down
        transform.Translate(new Vector2(0, vel * Time.deltaTime));
    }
}

using UnityEngine;

/// <summary>
/// Flies along its local x axis at vel units per second. It destroys itself after temp seconds or
/// on touching an Enemy or Floor object.
/// </summary>
public class Right_C_Cookie : MonoBehaviour
{
    //Debugging
    //Change vel in inspector and then test. Should scale cookie speed accordingly. 
    public float vel = 50.0f;
    public float size = 1.0f;
    public float temp = 1.5f;
    public float spin;



    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Translate works in local space, so the spawn rotation decides the flight direction.
        transform.Translate(new Vector2(vel * Time.deltaTime, 0));
        // temp is the lifetime left in seconds, 1.5 by default.
        temp -= Time.deltaTime;
        if (temp <= 0)
        {
            Destroy(gameObject);
        }
    }

    //Destroys Cookie if it collides with some object that has the tag "Enemy" or "Floor."
    //Is sort of useless since we're destroying it after 1.5 seconds, but funny enough. 
    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.CompareTag("Enemy"))
        {
            Destroy(gameObject);
        }
        if (other.gameObject.CompareTag("Floor"))
        {
            Destroy(gameObject);
        }
    }
}

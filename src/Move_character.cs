using UnityEngine;

public class Move_character : MonoBehaviour
{
    public float move;
    public float recttestx;
    public float recttesty;
    public Vector3 test;
    public float force = 500.0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        float move_x = Input.GetAxis("Horizontal");
        float move_y = Input.GetAxis("Vertical");
        // Axis input is scaled to 20 units per second and by frame time, so movement speed does
        // not depend on frame rate.
        transform.Translate(new Vector3(move_x * 20 * Time.deltaTime, move_y * 20 * Time.deltaTime, 0));
    }
}

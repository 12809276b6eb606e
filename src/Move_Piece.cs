/*
 * Each frame, while Game_Control's playerTurn is true, eases this piece toward the point for the
 * player's current space, offset by x and y.
 */
using UnityEngine;

public class Move_Piece : MonoBehaviour
{
    public GameObject GameMaster;
    public Transform[] path;
    public float speed = 5f;
    public float ReachDist = 1f;
    public int x, y;
    public string player;

    public int CurrentPoint = 1;
    public bool debug;

    void Awake()
    {
        GameMaster = GameObject.Find("/GameControl");
    }

    // Update is called once per frame
    void Update()
    {
        CurrentPoint = GameMaster.gameObject.GetComponent<Game_Control>().Player_Current_space;


        if (GameMaster.gameObject.GetComponent<Game_Control>().playerTurn)
        {
            /** Move player sprite in node Path  **/
            Vector3 dir = GameMaster.gameObject.GetComponent<Game_Control>().SendNodeInfo(CurrentPoint)
                                                    - this.transform.position + new Vector3(x, y, 0);
            // Moving a fixed share of the remaining gap, speed × deltaTime, slows the piece as it
            // nears the point: at speed 5 and 60 fps it covers about 8% of the gap per frame.
            transform.position += dir * Time.deltaTime * speed;
        }
    }
}

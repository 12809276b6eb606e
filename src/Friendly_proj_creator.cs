/*
 * Each frame, this script flips its own object to match the player's facing, which it reads from
 * the sign of the player's X scale. When the matching key is pressed, it spawns one projectile at
 * the generator's position. The generator's tag selects the weapon: Cookie fires on E with the
 * generator's rotation and plays s_shootcookie through Audio_Ger.inst.PlayAudio, while Snowball
 * fires on Q with no rotation. Right_projectile is used when facing right, and Left_projectile
 * when facing left.
 */
using UnityEngine;

public class Friendly_proj_creator : MonoBehaviour
{
    public GameObject Right_projectile;
    public GameObject Left_projectile;
    public Vector2 velocity = new Vector2(10.0f, 0.0f);
    public GameObject projectilegenerator;
    public GameObject player;




    public AudioClip s_shootcookie;
    
  

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // An X scale of exactly zero matches neither branch, so this object keeps its last scale
        // and nothing can be fired that frame.
        float _objectScaleX = player.gameObject.transform.localScale.x;
        //if/elseif statement detects the objects scale. If positive, Hero is facing right, uses Right Projectile. Else, Hero faces left. 
        if (_objectScaleX > 0)
        {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
            // If the generator has any tag other than Cookie or Snowball, nothing fires in either
            // direction.
            if (projectilegenerator.gameObject.CompareTag("Cookie"))
            {
                //shoot right
                if (Input.GetKeyDown(KeyCode.E))
                {
                    // GetKeyDown is true only on the frame the key goes down, so holding E fires
                    // once per press rather than every frame.
                    Instantiate(Right_projectile, new Vector3(projectilegenerator.transform.position.x, projectilegenerator.transform.position.y, projectilegenerator.transform.position.z), projectilegenerator.transform.rotation);
                    Audio_Ger.inst.PlayAudio(s_shootcookie);
                }

            }
            else if (projectilegenerator.gameObject.CompareTag("Snowball"))
            {
                if (Input.GetKeyDown(KeyCode.Q))
                {
                    Instantiate(Right_projectile, new Vector3(projectilegenerator.transform.position.x, projectilegenerator.transform.position.y, projectilegenerator.transform.position.z), Quaternion.identity);
                }
            }
        }
        else if (_objectScaleX < 0)
        {
            gameObject.transform.localScale = new Vector3(-1, 1, 1);
            if (projectilegenerator.gameObject.CompareTag("Cookie"))
            {
                //shoot left
                if (Input.GetKeyDown(KeyCode.E))
                {
                    Instantiate(Left_projectile, new Vector3(projectilegenerator.transform.position.x, projectilegenerator.transform.position.y, projectilegenerator.transform.position.z), projectilegenerator.transform.rotation);
                    Audio_Ger.inst.PlayAudio(s_shootcookie);
                }

            }
            else if (projectilegenerator.gameObject.CompareTag("Snowball"))
            {

                if (Input.GetKeyDown(KeyCode.Q))
                {
                    Instantiate(Left_projectile, new Vector3(projectilegenerator.transform.position.x, projectilegenerator.transform.position.y, projectilegenerator.transform.position.z), Quaternion.identity);
                }
            }

        }



    }
}

/*
 * Keeps this child sprite's color in step with its parent's sprite, copying the parent's
 * SpriteRenderer color while the parent's PlayerStats or EnemyControl reports a hit or a return to
 * normal color.
 */
using UnityEngine;

public class GetMainColor : MonoBehaviour
{
    public GameObject mainSprite;
    bool colorChangeWarning;
    // Start is called before the first frame update
    void Start()
    {
        // Replaces any value assigned in the Inspector, so the object must have a parent.
        mainSprite = transform.parent.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (mainSprite.gameObject.GetComponent<PlayerStats>() != null)
        {
            if (mainSprite.gameObject.GetComponent<PlayerStats>().tookDamage == true || mainSprite.gameObject.GetComponent<PlayerStats>().changedToNormalColor == true)
            {
                gameObject.GetComponent<SpriteRenderer>().color = mainSprite.gameObject.GetComponent<SpriteRenderer>().color;
            }
        }
        // Checked independently of the PlayerStats branch, so a parent with both components is
        // handled.
        if (mainSprite.gameObject.GetComponent<EnemyControl>() != null)
        {
            if (mainSprite.gameObject.GetComponent<EnemyControl>().tookDamage == true || mainSprite.gameObject.GetComponent<EnemyControl>().changedToNormalColor == true)
            {
                gameObject.GetComponent<SpriteRenderer>().color = mainSprite.gameObject.GetComponent<SpriteRenderer>().color;
            }
        }
    }
    
}

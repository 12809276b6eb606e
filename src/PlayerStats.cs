/*
 * Keeps the player ship's hp, power and charge, applies hits and pickups, and tints the sprite red
 * for a moment after a hit. Start caches the sprite, its colour and the GameControl object. Update
 * fills charge by chargeAdder each frame up to maxCharge and runs the damage flash.
 * OnTriggerEnter2D destroys enemy bullets and pickups on contact, while touching an enemy only
 * costs its dmg. changedToNormalColor stays true for the single frame after the flash ends and is
 * cleared at the start of the next Update.
 */
using UnityEngine;

public class PlayerStats : MonoBehaviour
{
    public int hp;
    public int power;
    public int charge;
    public int maxCharge;
    public int chargeAdder;
    public int pointUpBonus = 100;

    public float timeInDamage = 0.05f;
    public float timeInDamageMax = 0.05f;
    public bool tookDamage = false;
    private SpriteRenderer currentSprite;
    private Color currentColor;
    public Color blinkingRed = new Color(1, 0, 125 / 255f, 50 / 255f);
    public bool changedToNormalColor = false;

    public GameObject gameControl;

    // Start is called before the first frame update
    void Start()
    {
        currentSprite = gameObject.GetComponent<SpriteRenderer>();
        currentColor = gameObject.GetComponent<SpriteRenderer>().color;
        gameControl = GameObject.Find("/GameControl");
    }

    // Update is called once per frame
    void Update()
    {
        if (changedToNormalColor)
        {
            changedToNormalColor = !changedToNormalColor;
        }
        // Charge grows per frame, not per second: with chargeAdder 3 and maxCharge 10, a charge of
        // 9 becomes 10, not 12.
        charge = Mathf.Min(charge + chargeAdder, maxCharge);

        //Damage Feedback
        if (tookDamage == true)
        {
            timeInDamage -= Time.deltaTime;
            currentSprite.color = blinkingRed;

            // The flash lasts 0.05 seconds: at 0.02 a frame, timeInDamage goes to 0.03, then 0.01,
            // then below 0 on the third frame, which restores the cached colour.
            if (timeInDamage <= 0)
            {
                currentSprite.color = currentColor;
                timeInDamage = timeInDamageMax;
                tookDamage = false;
                changedToNormalColor = true;
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("EnemyBullet"))
        {
            hp -= collision.gameObject.GetComponent<BulletControl>().dmg;

            tookDamage = true;
            Destroy(collision.gameObject);
        }
        if (collision.gameObject.CompareTag("Enemy"))
        {
            hp -= collision.gameObject.GetComponent<EnemyControl>().dmg;

            tookDamage = true;
        }
        //PickUps
        if (collision.gameObject.CompareTag("PowerUp"))
        {
            power += 1;
            Destroy(collision.gameObject);
        }
        if (collision.gameObject.CompareTag("HpUp"))
        {
            hp += 1;
            Destroy(collision.gameObject);
        }
        if (collision.gameObject.CompareTag("PointUp"))
        {
            gameControl.GetComponent<Score>().score += pointUpBonus;
            Destroy(collision.gameObject);
        }
    }
}

/*
 * Tracks one enemy's hit points, damage blink and death. Player bullets that enter its trigger
 * lower hp and start a short translucent tint, and Update restores the sprite's color once the
 * blink timer runs out. When hp reaches zero, Update adds killBonus to the Score component on
 * GameControl. A normal enemy then drops a random pickup and is destroyed. A boss instead takes
 * the next stage's hp and bonus from BossStageControl, and only on its final stage drops a fixed
 * spread of pickups, sets Score.win and is destroyed. A collision with an EnemyStopper removes the
 * enemy with no score.
 */
using UnityEngine;

public class EnemyControl : MonoBehaviour
{
    public int maxHp;
    public int hp;
    public int dmg;
    public float vel;
    public int killBonus;

    private Rigidbody2D rb;

    /// <summary>
    /// Blink length in seconds. timeInDamage counts down from here and is reset to timeInDamageMax
    /// when the blink ends.
    /// </summary>
    public float timeInDamage = 0.05f;
    public float timeInDamageMax = 0.05f;
    public bool tookDamage = false;
    private SpriteRenderer currentSprite;
    private Color currentColor;
    public Color blinkingRed;
    /// <summary>
    /// True for one frame after a blink ends, because the next Update clears it first.
    /// </summary>
    public bool changedToNormalColor = false;

    public GameObject gameControl;

    public bool isBoss;

    public GameObject powerUp;
    public GameObject hpUp;
    public GameObject pointUp;

    // Start is called before the first frame update
    void Start()
    {
        rb = gameObject.GetComponent<Rigidbody2D>();
        currentSprite = gameObject.GetComponent<SpriteRenderer>();
        currentColor = gameObject.GetComponent<SpriteRenderer>().color;
        // Overrides any inspector value with full red, no green, blue 125/255 and alpha 50/255, so
        // the tint is mostly transparent.
        blinkingRed = new Color(1, 0, 125 / 255f, 50 / 255f);
        gameControl = GameObject.Find("/GameControl");
        // maxHp is taken from the starting hp, so any inspector value for maxHp is replaced.
        maxHp = hp;
    }

    // Update is called once per frame
    void Update()
    {
        if (changedToNormalColor)
        {
            changedToNormalColor = !changedToNormalColor;
        }
        if (hp <= 0)
        {
            // Destroy takes effect at the end of the frame, so this bonus is added once per normal
            // death. A boss resets hp instead, so it earns the bonus once per stage.
            gameControl.GetComponent<Score>().score += killBonus;
            if (isBoss)
            {
                //Dropt menge an PowerUps
                if(gameObject.GetComponent<BossStageControl>().currentStage == gameObject.GetComponent<BossStageControl>().maxStage)
                {
                    // The drop prefabs come from Score, not from these fields. One hpUp is placed
                    // above, two powerUps sit 1.5 to either side and two pointUps sit 1 to either
                    // side below.
                    pointUp = gameControl.gameObject.GetComponent<Score>().pointUp;
                    powerUp = gameControl.gameObject.GetComponent<Score>().powerUp;
                    hpUp = gameControl.gameObject.GetComponent<Score>().hpUp;
                    Instantiate(hpUp, new Vector2(transform.position.x, transform.position.y + 1), Quaternion.identity);
                    Instantiate(powerUp, new Vector2(transform.position.x + 1.5f, transform.position.y + 0.5f), Quaternion.identity);
                    Instantiate(powerUp, new Vector2(transform.position.x - 1.5f, transform.position.y + 0.5f), Quaternion.identity);
                    Instantiate(pointUp, new Vector2(transform.position.x + 1, transform.position.y - 0.5f), Quaternion.identity);
                    Instantiate(pointUp, new Vector2(transform.position.x - 1, transform.position.y - 0.5f), Quaternion.identity);
                    gameControl.GetComponent<Score>().win = true;
                    Destroy(gameObject);
                }
                else
                {
                    // This is the not-yet-final case, where hp is refilled and the stage advances.
                    // With maxStage 2, the boss survives two depletions (stage 0 to 1 and stage 1
                    // to 2) and drops its pickups on the third.
                    hp = gameObject.GetComponent<BossStageControl>().newHP;
                    maxHp = gameObject.GetComponent<BossStageControl>().newHP;
                    killBonus = gameObject.GetComponent<BossStageControl>().newkillBonus;
                    gameObject.GetComponent<BossStageControl>().currentStage++;
                    gameObject.GetComponent<SineBehavior>().TimerStart = true; 
                }

            }
            else
            {
                // The int overload excludes the upper bound, so values run from 0 to 99. 1–49 drop
                // a pointUp, 52–84 a powerUp and 87–99 an hpUp, while 0, 50, 51, 85 and 86 drop
                // nothing.
                int randomValue = Random.Range(0, 100);
                if (randomValue > 0 && randomValue < 50)
                {
                    pointUp = gameControl.gameObject.GetComponent<Score>().pointUp;
                    Instantiate(pointUp, transform.position, Quaternion.identity);
                }
                else if (randomValue > 51 && randomValue < 85)
                {
                    powerUp = gameControl.gameObject.GetComponent<Score>().powerUp;
                    Instantiate(powerUp, transform.position, Quaternion.identity);
                }
                else if(randomValue > 86 && randomValue < 100)
                {
                    hpUp = gameControl.gameObject.GetComponent<Score>().hpUp;
                    Instantiate(hpUp, transform.position, Quaternion.identity);                
                }
                Destroy(gameObject);
            }
        }

        //Damage Feedback
        if (tookDamage == true)
        {
            // A hit during a blink keeps tookDamage true without restarting the countdown, so the
            // tint lasts timeInDamageMax from the first hit. That is about three frames at 60
            // frames per second.
            timeInDamage -= Time.deltaTime;
            currentSprite.color = blinkingRed;
           
            if (timeInDamage <= 0) 
            {
                // currentColor was captured in Start, so any later change to the sprite's color is
                // overwritten here.
                currentSprite.color = currentColor;
                timeInDamage = timeInDamageMax;
                tookDamage = false;
                changedToNormalColor = true;
            }
        }
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        // Leaving through an EnemyStopper destroys the enemy with no score and no drop.
        if (other.gameObject.CompareTag("EnemyStopper"))
        { 
            Destroy(gameObject);
        }
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("PlayerBullet"))
        {
            // Damage is read from the bullet's BulletControl, and the bullet is destroyed on
            // impact.
            hp -= collision.gameObject.GetComponent<BulletControl>().dmg;
           
            tookDamage = true;
            Destroy(collision.gameObject);
           
        }
    }
}

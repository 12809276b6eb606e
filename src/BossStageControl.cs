/*
 * Holds per-stage settings for a multi-stage enemy that also carries EnemyControl and
 * SineBehavior, with EnemyShot components on children 2 to 6 and children up to index 8. Each
 * frame, Update recomputes the hit points and kill bonus for the current stage, which EnemyControl
 * applies when the stage's hp runs out. Update also re-applies that stage's movement and shot
 * settings. EnemyControl advances currentStage, and this class only reads it.
 */
using UnityEngine;

public class BossStageControl : MonoBehaviour
{
    public int currentStage;
    public int maxStage;

    public int newHP;
    public int newkillBonus;
    // Start is called before the first frame update
    void Start()
    {
                
    }

    // Update is called once per frame
    void Update()
    {
        // Values are rewritten every frame, so they always match the stage that is running when
        // EnemyControl reads them.
        switch (currentStage)
        {
            case 0:
                {
                    // Stage 0 passes the full maxHp on and doubles the bonus. With maxHp 90 and
                    // killBonus 10, stage 1 starts with 90 hp and a bonus of 20.
                    newHP = gameObject.GetComponent<EnemyControl>().maxHp;
                    newkillBonus = gameObject.GetComponent<EnemyControl>().killBonus * 2;
                    break;
                }
            case 1:
                {
                    // Integer math divides first. maxHp 90 gives 90/3*2 = 60, while maxHp 100
                    // gives 33*2 = 66. The bonus doubles again, from 20 to 40.
                    newHP = gameObject.GetComponent<EnemyControl>().maxHp/3*2;
                    newkillBonus = gameObject.GetComponent<EnemyControl>().killBonus * 2;
                    gameObject.GetComponent<SineBehavior>().sinAmp = 0.5f;

                    gameObject.GetComponent<SineBehavior>().Tver = -1;
                    gameObject.GetComponent<SineBehavior>().MaxTimer = 2f;


                    gameObject.transform.GetChild(2).gameObject.GetComponent<EnemyShot>().Maxcooldown = 0.375f;
                    // Children 7 and 8 become the hitBox of the shots on children 3 and 4. This
                    // goes by child index, so the hierarchy order must stay fixed.
                    gameObject.transform.GetChild(3).gameObject.GetComponent<EnemyShot>().hitBox = gameObject.transform.GetChild(7).gameObject;
                    gameObject.transform.GetChild(4).gameObject.GetComponent<EnemyShot>().hitBox = gameObject.transform.GetChild(8).gameObject;
                    gameObject.transform.GetChild(5).gameObject.GetComponent<EnemyShot>().Maxcooldown = 0.1f;
                    gameObject.transform.GetChild(6).gameObject.GetComponent<EnemyShot>().Maxcooldown = 0.1f;
                    break;
                }
            case 2:
                {

                    // Stage 2 sets no newHP or newkillBonus, so a further stage change reuses the
                    // values last computed while in stage 1.
                    gameObject.transform.GetChild(2).gameObject.GetComponent<EnemyShot>().Maxcooldown = 0.1f;
                    gameObject.transform.GetChild(3).gameObject.GetComponent<EnemyShot>().hitBox = gameObject.transform.GetChild(7).gameObject;
                    gameObject.transform.GetChild(4).gameObject.GetComponent<EnemyShot>().hitBox = gameObject.transform.GetChild(8).gameObject;
                    gameObject.transform.GetChild(5).gameObject.GetComponent<EnemyShot>().Maxcooldown = 0.1f;
                    gameObject.transform.GetChild(6).gameObject.GetComponent<EnemyShot>().Maxcooldown = 0.1f;
                    break;
                }
            case 3:
                {
                    break;
                }
            case 4:
                {
                    break;
                }
            case 5:
                {
                    break;
                }
        }
        
    }
}

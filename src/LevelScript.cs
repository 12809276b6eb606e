/*
 * Runs a fixed enemy wave schedule for one level, keyed to the timer held by the Score component
 * on GameControl. Start loads the enemy prefabs from Resources and binds twenty spawn points to
 * this object's first twenty children, in child order. Each physics step, FixedUpdate copies
 * Score's timer and canCreate flag. Any window whose open interval contains the timer instantiates
 * its enemies at chosen spawn points, sets their rotation or sine settings and writes false back
 * to Score.canCreate. This class only ever clears the shared flag and never sets it. Clearing it
 * is what stops a window from spawning again on every step.
 */
using UnityEngine;

public class LevelScript : MonoBehaviour
{
    /// <summary>
    /// Found by absolute path in Start, so the scene needs a root object named GameControl that
    /// carries a Score component. Otherwise every FixedUpdate fails.
    /// </summary>
    public GameObject gameControl;

    //spawner
    public GameObject EnemySpawner1;
    /// <summary>
    /// Spawner N holds child N-1 of this object, so the numbers follow hierarchy order, not screen
    /// position. For example, EnemySpawner15 is child 14.
    /// </summary>
    public GameObject EnemySpawner2;
    public GameObject EnemySpawner3;
    public GameObject EnemySpawner4;
    public GameObject EnemySpawner5;
    public GameObject EnemySpawner6;
    public GameObject EnemySpawner7;
    public GameObject EnemySpawner8;
    public GameObject EnemySpawner9;
    public GameObject EnemySpawner10;
    public GameObject EnemySpawner11;
    public GameObject EnemySpawner12;
    public GameObject EnemySpawner13;
    public GameObject EnemySpawner14;
    public GameObject EnemySpawner15;
    public GameObject EnemySpawner16;
    public GameObject EnemySpawner17;
    public GameObject EnemySpawner18;
    public GameObject EnemySpawner19;
    public GameObject EnemySpawner20;

    /// <summary>
    /// A local copy of Score.canCreate, refreshed at the start of each FixedUpdate. Only the 95–105
    /// window also clears this copy, so windows checked after it in the same step see false.
    /// </summary>
    public bool canCreate = true;

    //EnemyTypes:
    public GameObject EnemyType1;
    public GameObject EnemyType2;
    public GameObject EnemyType3;
    public GameObject EnemyType4;
    public GameObject EnemyType5;
    public GameObject EnemyType6;
    public GameObject EnemyType7;
    public GameObject EnemyType8;
    public GameObject EnemyType9;
    public GameObject EnemyType10;

    //boss 1
    public bool enteredSecond;
    //time
    public float timer;
    public int timeInSeconds;
    public GameObject t_Time;
    public string s_Time;

    //score
    public int score;
    public string s_Score;
    public GameObject t_Score;

    public int pointUpCollected;

    // Start is called before the first frame update
    void Start()
    {
        gameControl = GameObject.Find("/GameControl");

        //Enemy types
        EnemyType1 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/Zippo", typeof(GameObject));
        // Resources.Load returns null when no asset exists at the path under a Resources folder,
        // and Instantiate throws on a null prefab. These paths must therefore match the project's
        // assets.
        EnemyType2 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/Wobler", typeof(GameObject));
        EnemyType3 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/EnemyTrainADownLeft", typeof(GameObject));
        EnemyType4 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/EnemyTrainADownRight", typeof(GameObject));
        EnemyType5 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/EnemyTrainBDownZing1", typeof(GameObject));
        EnemyType6 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/EnemyTrainBDownZing2", typeof(GameObject));
        EnemyType7 = null;
        EnemyType8 = null;
        EnemyType9 = null;
        // The last type is spawned alone, and only by the 130–131 window at spawner 20.
        EnemyType10 = (GameObject)Resources.Load("Prefabs/SimpleEnemy/Boss1", typeof(GameObject));

        //Spawnpoints
        EnemySpawner1 = gameObject.transform.GetChild(0).gameObject;
        // GetChild throws when the index is out of range, so this object needs at least twenty
        // children. Reordering them in the hierarchy moves every spawn point.
        EnemySpawner2 = gameObject.transform.GetChild(1).gameObject;
        EnemySpawner3 = gameObject.transform.GetChild(2).gameObject;
        EnemySpawner4 = gameObject.transform.GetChild(3).gameObject;
        EnemySpawner5 = gameObject.transform.GetChild(4).gameObject;
        EnemySpawner6 = gameObject.transform.GetChild(5).gameObject;
        EnemySpawner7 = gameObject.transform.GetChild(6).gameObject;
        EnemySpawner8 = gameObject.transform.GetChild(7).gameObject;
        EnemySpawner9 = gameObject.transform.GetChild(8).gameObject;
        EnemySpawner10 = gameObject.transform.GetChild(9).gameObject;
        EnemySpawner11 = gameObject.transform.GetChild(10).gameObject;
        EnemySpawner12 = gameObject.transform.GetChild(11).gameObject;
        EnemySpawner13 = gameObject.transform.GetChild(12).gameObject;
        EnemySpawner14 = gameObject.transform.GetChild(13).gameObject;
        EnemySpawner15 = gameObject.transform.GetChild(14).gameObject;
        EnemySpawner16 = gameObject.transform.GetChild(15).gameObject;
        EnemySpawner17 = gameObject.transform.GetChild(16).gameObject;
        EnemySpawner18 = gameObject.transform.GetChild(17).gameObject;
        EnemySpawner19 = gameObject.transform.GetChild(18).gameObject;
        EnemySpawner20 = gameObject.transform.GetChild(19).gameObject;

        //timer
        timer = 0;
        score = 0;
        // The timer was just set to 0, so timeInSeconds starts at 0.
        timeInSeconds = (int)Mathf.Floor(timer);

    }

    // FixedUpdate is called once per physics step
    void FixedUpdate()
    {
        // Read fresh each physics step from Score, which owns the clock. At Unity's default fixed
        // step of 0.02 s, a one-second window is seen about fifty times, which is why every window
        // also tests canCreate.
        timer = gameControl.gameObject.GetComponent<Score>().timer;
        canCreate = gameControl.gameObject.GetComponent<Score>().canCreate;
               
        
        // All windows use strict bounds, so a timer of exactly 1 or 2 misses this one. Apart from
        // three overlapping late windows, the intervals do not overlap, so at most one window
        // fires per step.
        if(timer > 1 && timer < 2 && canCreate == true)
        {
            // Instantiate returns the clone. Setting eulerAngles afterwards replaces the identity
            // rotation passed in, giving a z rotation of -90 degrees, which every window up to
            // 16–17 also uses.
            var tmc = Instantiate(EnemyType1, EnemySpawner15.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            // Clearing the shared flag on Score ends this window's spawning. The local copy stays
            // true until the next step re-reads it.
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        // Windows now open every three seconds and spawn pairs placed symmetrically by index
        // around spawner 15. The pairs are 14 with 16, then 14 with 16 again, then 17 with 13, 18
        // with 12 and 19 with 11.
        if (timer > 4 && timer < 5 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner14.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner16.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 7 && timer < 8 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner14.transform.position, Quaternion.identity);
            // Two statements share this line: the second instance is created, and the first
            // instance's rotation is set.
            var tmc2 = Instantiate(EnemyType1, EnemySpawner16.transform.position, Quaternion.identity); tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 10 && timer < 11 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner17.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner13.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 13 && timer < 14 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner18.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner12.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 16 && timer < 17 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner19.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner11.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        // A five-second window with the same spawners as 16–17 but angles of -135 and -45. Each
        // angle is 45 degrees from -90, on opposite sides.
        if (timer > 20 && timer < 25 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner19.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner11.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -135);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -45);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 28 && timer < 29 && canCreate == true)
        {
            // EnemyType2 instances get no rotation, so they keep identity. From here, some windows
            // instead set SineBehavior.cosAmp to -1 on chosen instances.
            var tmc = Instantiate(EnemyType2, EnemySpawner15.transform.position, Quaternion.identity);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 35 && timer < 40 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType2, EnemySpawner17.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType2, EnemySpawner13.transform.position, Quaternion.identity);
            // Only the instance at spawner 13 gets cosAmp -1, and the one at 17 keeps the prefab
            // value.
            tmc2.gameObject.GetComponent<SineBehavior>().cosAmp = -1f;
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 45 && timer < 50 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType2, EnemySpawner19.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType2, EnemySpawner18.transform.position, Quaternion.identity);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 52 && timer < 57 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType2, EnemySpawner19.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType2, EnemySpawner18.transform.position, Quaternion.identity);
            // A third instance, of EnemyType1, joins the pair, turned to -45 degrees like the one
            // at spawner 11 in the 20–25 window.
            var tmc3 = Instantiate(EnemyType1, EnemySpawner11.transform.position, Quaternion.identity);
            tmc3.gameObject.transform.eulerAngles = new Vector3(0, 0, -45);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 60 && timer < 65 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType2, EnemySpawner11.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType2, EnemySpawner12.transform.position, Quaternion.identity);
            // Both instances get cosAmp -1 here, and again in the 67–72 window.
            tmc.gameObject.GetComponent<SineBehavior>().cosAmp = -1f;
            tmc2.gameObject.GetComponent<SineBehavior>().cosAmp = -1f;
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 67 && timer < 72 && canCreate == true)
        {
            // Repeats the 60–65 pair and adds an EnemyType1 at spawner 19, turned to -135 as in
            // the 20–25 window.
            var tmc = Instantiate(EnemyType2, EnemySpawner11.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType2, EnemySpawner12.transform.position, Quaternion.identity);
            tmc.gameObject.GetComponent<SineBehavior>().cosAmp = -1f;
            tmc2.gameObject.GetComponent<SineBehavior>().cosAmp = -1f;
            var tmc3 = Instantiate(EnemyType1, EnemySpawner19.transform.position, Quaternion.identity);
            tmc3.gameObject.transform.eulerAngles = new Vector3(0, 0, -135);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 75 && timer < 76 && canCreate == true)
        {
            // EnemyType3 goes to spawner 13 and EnemyType4 to spawner 16. The 79–80 window swaps
            // their sides, putting type 4 at 12 and type 3 at 17.
            var tmc = Instantiate(EnemyType3, EnemySpawner13.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType4, EnemySpawner16.transform.position, Quaternion.identity);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 79 && timer < 80 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType4, EnemySpawner12.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType3, EnemySpawner17.transform.position, Quaternion.identity);
            // Spawners 10 and 1 lie outside the 11–19 range used until now. They get the same -135
            // and -45 pairing seen at 20–25.
            var tmc3 = Instantiate(EnemyType1, EnemySpawner10.transform.position, Quaternion.identity);
            var tmc4 = Instantiate(EnemyType1, EnemySpawner1.transform.position, Quaternion.identity);
            tmc3.gameObject.transform.eulerAngles = new Vector3(0, 0, -135);
            tmc4.gameObject.transform.eulerAngles = new Vector3(0, 0, -45);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 84 && timer < 85 && canCreate == true)
        {
            // Three enemies at spawners 1, 15 and 10, all turned to -90 degrees.
            var tmc = Instantiate(EnemyType1, EnemySpawner1.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner15.transform.position, Quaternion.identity);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            var tmc3 = Instantiate(EnemyType1, EnemySpawner10.transform.position, Quaternion.identity);
            tmc3.gameObject.transform.eulerAngles = new Vector3(0, 0, -90);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 92 && timer < 93 && canCreate == true)
        {
            // EnemyType5 goes to spawners 11 and 13 and EnemyType6 to 17 and 19, so each type
            // takes one side by index.
            var tmc = Instantiate(EnemyType5, EnemySpawner11.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType5, EnemySpawner13.transform.position, Quaternion.identity);
            var tmc3 = Instantiate(EnemyType6, EnemySpawner17.transform.position, Quaternion.identity);
            var tmc4 = Instantiate(EnemyType6, EnemySpawner19.transform.position, Quaternion.identity);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 95 && timer < 105 && canCreate == true)
        {
            // This ten-second window overlaps the 99–100 and 100–110 windows checked after it.
            var tmc = Instantiate(EnemyType1, EnemySpawner14.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner16.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -135);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -45);
            // The chained assignment clears both Score.canCreate and the local copy. As a result,
            // the overlapping checks below see false in the same step.
            gameControl.gameObject.GetComponent<Score>().canCreate = canCreate = false;
        }
        if (timer > 99 && timer < 100 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType5, EnemySpawner11.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType6, EnemySpawner19.transform.position, Quaternion.identity);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        // For a timer between 100 and 105, the 95–105 window fires first and clears the local
        // flag. This block therefore spawns only while the timer is between 105 and 110.
        if (timer > 100 && timer < 110 && canCreate == true)
        {
            var tmc = Instantiate(EnemyType1, EnemySpawner13.transform.position, Quaternion.identity);
            var tmc2 = Instantiate(EnemyType1, EnemySpawner17.transform.position, Quaternion.identity);
            tmc.gameObject.transform.eulerAngles = new Vector3(0, 0, -45);
            tmc2.gameObject.transform.eulerAngles = new Vector3(0, 0, -135);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
        if (timer > 130 && timer < 131 && canCreate == true)
        {
            // The only window that uses spawner 20 or EnemyType10. It spawns one instance with
            // identity rotation.
            var tmc = Instantiate(EnemyType10, EnemySpawner20.transform.position, Quaternion.identity);
            gameControl.gameObject.GetComponent<Score>().canCreate = false;
        }
    }
}

// Builds the game's two scenes from its scripts, as Unity's scene and prefab files would.
// Missing art is a blank placeholder: sprites are plain SpriteRenderers, sounds are named AudioClips.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Registers the two builders under the build indices that Program loads and prints: 0 for the
    /// map and 1 for the level.
    /// </summary>
    public static void Register()
    {
        Engine.AddScene(0, Map);
        Engine.AddScene(1, Level);
    }

    // Scene 0: the overworld map of 30 places, the player's piece, the choice buttons A–E and Exit.
    public static void Map()
    {
        GameObject control = new GameObject("GameControl");
        Game_Control game = control.AddComponent<Game_Control>();
        game.GameMaster = control;
        control.AddComponent<Game_Control_Renable>();
        for (int i = 0; i < 30; i++)
        {
            // Places sit on a grid six wide, three units apart: place 7 is at (3, 3) and place 29
            // at (15, 12).
            GameObject place = Child(control, "Place " + i, new Vector3(i % 6 * 3, i / 6 * 3, 0));
            place.AddComponent<Node_Assigner>();
            // Each place is stored in Game_Control's public field Node_00 to Node_29, looked up by
            // name; if a field were missing, GetField would give null and SetValue would throw.
            typeof(Game_Control).GetField($"Node_{i:00}").SetValue(game, place);
        }
        // Here the exit in slot 0 of place 0 leads to place 1, labelled "the north road"; only
        // places 0 to 5 get exits, in slots 0 to 2.
        Route(game, 0, 0, 1, "the north road");
        Route(game, 0, 1, 2, "down into the crypt");
        Route(game, 0, 2, 3, "across the grass");
        Route(game, 1, 0, 4, "the temple steps");
        Route(game, 1, 1, 2, "the old tunnel");
        Route(game, 2, 0, 1, "back up to the fortress");
        Route(game, 2, 1, 5, "the deep stair");
        Route(game, 3, 0, 5, "the mine track");
        Route(game, 3, 2, 1, "the hill path");
        Route(game, 4, 0, 1, "back to the fortress");
        Route(game, 4, 1, 5, "the sea cave");
        Route(game, 5, 0, 2, "the deep stair");
        Route(game, 5, 1, 3, "the mine track");
        Route(game, 5, 2, 4, "the sea cave");

        new GameObject("Piece").AddComponent<Move_Piece>();
        for (int type = 0; type < 5; type++)
        {
            GameObject button = new GameObject(((char)('A' + type)).ToString());
            button.AddComponent<Image>();
            ChoiceButtons choice = button.AddComponent<ChoiceButtons>();
            choice.type = type;
            // The lambda captures this copy made in each pass; capturing type itself would see 5,
            // its value after the loop, on every click.
            int chosen = type;
            button.AddComponent<Button>().onClick.AddListener(() => choice.ButtonTypeSelection(chosen));
            // The Text must be child 0, because Program reads the label through GetChild(0).
            Child(button, "Text", new Vector3(0, 0, 0)).AddComponent<Text>();
        }
        ExitButton();
    }

    // Scene 1: the shooter level with its waves and boss, the player's ship, and the hero who throws cookies.
    public static void Level()
    {
        GameObject control = new GameObject("GameControl");
        Score score = control.AddComponent<Score>();
        // Pickups are trigger bodies whose tags match the ones PlayerStats checks on contact.
        score.pointUp = Prefab("Prefabs/PickUps/PointUp", Body("PointUp", "PointUp", 0.3f, true));
        score.powerUp = Prefab("Prefabs/PickUps/PowerUp", Body("PowerUp", "PowerUp", 0.3f, true));
        score.hpUp = Prefab("Prefabs/PickUps/HpUp", Body("HpUp", "HpUp", 0.3f, true));

        GameObject level = new GameObject("Level");
        level.AddComponent<LevelScript>();
        for (int i = 1; i <= 20; i++)
        {
            // Spawns 1 to 10 spread evenly along y 7, from x -8 at i 1 to x 8 at i 10; spawns 11
            // to 19 step by 2 along y 9, from -8 to 8; spawn 20 sits alone at (0, 8).
            Vector3 at = i <= 10 ? new Vector3(-8 + (i - 1) * 16f / 9, 7, 0) : i <= 19 ? new Vector3((i - 15) * 2, 9, 0) : new Vector3(0, 8, 0);
            Child(level, "Spawn " + i, at);
        }

        // The negative vel makes enemy bullets fly down at 8 units a second, and each gets a
        // SelfDestruct countdown of 3.
        GameObject enemyBullet = Prefab("Prefabs/Bullets/EnemyBullet", Bullet("EnemyBullet", -8, 3));
        Prefab("Prefabs/SimpleEnemy/Zippo", Enemy("Zippo", 3, 10));
        // Enemy takes name, hp and killBonus. The Wobler's SineBehavior starts with its timer
        // running, so it also sinks at Tver, 1 unit a second, for 100 seconds.
        SineBehavior wave = Prefab("Prefabs/SimpleEnemy/Wobler", Enemy("Wobler", 30, 20)).AddComponent<SineBehavior>();
        wave.TimerStart = true;
        wave.MaxTimer = 100;
        Prefab("Prefabs/SimpleEnemy/EnemyTrainADownLeft", Enemy("EnemyTrainADownLeft", 5, 30));
        Prefab("Prefabs/SimpleEnemy/EnemyTrainADownRight", Enemy("EnemyTrainADownRight", 5, 30));
        Prefab("Prefabs/SimpleEnemy/EnemyTrainBDownZing1", Enemy("EnemyTrainBDownZing1", 5, 30));
        Prefab("Prefabs/SimpleEnemy/EnemyTrainBDownZing2", Enemy("EnemyTrainBDownZing2", 5, 30));

        GameObject boss = Enemy("Boss1", 20, 100);
        boss.GetComponent<Collider2D>().radius = 1.5f;
        boss.GetComponent<EnemyControl>().isBoss = true;
        boss.AddComponent<SineBehavior>();
        boss.AddComponent<BossStageControl>().maxStage = 2;
        // The sprite parts come first so they are children 0 and 1; the five guns follow at x -1.5
        // to 1.5 in steps of 0.75, then two HitBoxes. No gun's hitBox is set, so each gun fires
        // from its own position.
        Parts(boss);
        for (int i = 2; i <= 6; i++)
        {
            Child(boss, "Gun", new Vector3((i - 4) * 0.75f, -1, 0)).AddComponent<EnemyShot>().bullet = enemyBullet;
        }
        Child(boss, "HitBox", new Vector3(-0.5f, -1.5f, 0));
        Child(boss, "HitBox", new Vector3(0.5f, -1.5f, 0));
        Prefab("Prefabs/SimpleEnemy/Boss1", boss);

        GameObject player = Body("Player", "Player", 0.5f, true);
        player.transform.position = new Vector3(0, -6, 0);
        player.AddComponent<Move_character>();
        player.AddComponent<PlayerStats>().hp = 100;
        player.AddComponent<PowerControl>();
        // Adding the parts before the guns puts the seven guns at children 2 to 8, the indices
        // Program reads them by; reordering these steps shifts those indices.
        Parts(player);
        GameObject playerBullet = Prefab("Prefabs/Bullets/PlayerBullet", Bullet("PlayerBullet", 15, 1.5f));
        foreach (float x in new[] { 0, -0.3f, 0.3f, -0.6f, 0.6f, -0.9f, 0.9f })
        {
            // Every gun starts enabled and shares the one PlayerBullet prefab, which flies up at
            // 15 units a second.
            Child(player, "Gun", new Vector3(x, 0.6f, 0)).AddComponent<BulletGen_Mc>().bullet = playerBullet;
        }

        // A wide stopper far below: its radius of 28 around y -40 reaches up to y -12, below the
        // player's start at y -6.
        Body("EnemyStopper", "EnemyStopper", 28, false).transform.position = new Vector3(0, -40, 0);
        Body("Floor", "Floor", 20, false).transform.position = new Vector3(-6, -30, 0);

        GameObject hero = new GameObject("Hero");
        hero.transform.position = new Vector3(-6, -9, 0);
        // The hero gets two throwers: cookies with the shootcookie clip and snowballs with no
        // sound.
        Thrower(hero, "Cookie", new AudioClip { name = "shootcookie" });
        Thrower(hero, "Snowball", null);

        GameObject music = new GameObject("Music");
        AudioSource track = music.AddComponent<AudioSource>();
        track.clip = new AudioClip { name = "music" };
        // Audio_c gets the Music source whose state Program prints; the Sounds object's own source
        // holds the clip that Program reports as the last sound.
        music.AddComponent<Audio_c>().music = track;
        GameObject sounds = new GameObject("Sounds");
        sounds.AddComponent<Audio_Ger>().sounds = sounds.AddComponent<AudioSource>();
        ExitButton();
    }

    static void ExitButton()
    {
        GameObject exit = new GameObject("Exit");
        Exit_level exitLevel = exit.AddComponent<Exit_level>();
        exit.AddComponent<Button>().onClick.AddListener(exitLevel.Exitlevel);
        ButtonCooldown cooldown = exit.AddComponent<ButtonCooldown>();
        cooldown.maxTime = 1;
        cooldown.time = 1;
    }

    /// <summary>
    /// Writes through reflection into Game_Control's per-place arrays Node_NN_info_4xpath and
    /// Node_NN_aux_text, which must already exist and be longer than slot; the two-digit format
    /// turns a from of 3 into Node_03.
    /// </summary>
    static void Route(Game_Control game, int from, int slot, int to, string text)
    {
        ((int[])typeof(Game_Control).GetField($"Node_{from:00}_info_4xpath").GetValue(game))[slot] = to;
        ((string[])typeof(Game_Control).GetField($"Node_{from:00}_aux_text").GetValue(game))[slot] = text;
    }

    static GameObject Child(GameObject parent, string name, Vector3 offset)
    {
        // The parent is set before localPosition, so the offset counts from the parent: a child at
        // (0.5, 0) under the hero at (-6, -9) sits at (-5.5, -9).
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        child.transform.localPosition = offset;
        return child;
    }

    static GameObject Prefab(string path, GameObject prefab)
    {
        // Registers the object under its resource path and hands it back, so a call can wrap the
        // builder and still use the result.
        Engine.AddPrefab(path, prefab);
        return prefab;
    }

    static GameObject Body(string name, string tag, float radius, bool trigger)
    {
        // Every body gets a name, a tag, a sprite and a circular collider.
        GameObject body = new GameObject(name) { tag = tag };
        body.AddComponent<SpriteRenderer>();
        Collider2D collider = body.AddComponent<Collider2D>();
        collider.radius = radius;
        collider.isTrigger = trigger;
        return body;
    }

    static GameObject Enemy(string name, int hp, int killBonus)
    {
        GameObject enemy = Body(name, "Enemy", 0.5f, false);
        enemy.AddComponent<Rigidbody2D>();
        EnemyControl control = enemy.AddComponent<EnemyControl>();
        control.hp = hp;
        control.dmg = 1;
        control.killBonus = killBonus;
        return enemy;
    }

    static GameObject Bullet(string tag, float vel, float life)
    {
        GameObject bullet = Body(tag, tag, 0.1f, true);
        bullet.AddComponent<BulletControl>().vel = vel;
        bullet.AddComponent<SelfDestruct>().finalCountdown = life;
        return bullet;
    }

    // Children 0 and 1: sprite parts that take their parent's colour.
    static void Parts(GameObject parent)
    {
        for (int i = 0; i < 2; i++)
        {
            GameObject part = Child(parent, "Sprite", new Vector3(0, 0, 0));
            part.AddComponent<SpriteRenderer>();
            part.AddComponent<GetMainColor>();
        }
    }

    static void Thrower(GameObject hero, string kind, AudioClip sound)
    {
        Friendly_proj_creator creator = hero.AddComponent<Friendly_proj_creator>();
        creator.player = hero;
        creator.projectilegenerator = Child(hero, kind + "Generator", new Vector3(0.5f, 0, 0));
        creator.projectilegenerator.tag = kind;
        creator.Right_projectile = Prefab("Prefabs/Projectiles/" + kind + "Right", Projectile(kind, 50));
        creator.Left_projectile = Prefab("Prefabs/Projectiles/" + kind + "Left", Projectile(kind, -50));
        creator.s_shootcookie = sound;
    }

    static GameObject Projectile(string name, float vel)
    {
        GameObject projectile = Body(name, name, 0.25f, false);
        projectile.AddComponent<Right_C_Cookie>().vel = vel;
        projectile.AddComponent<SelfDestruct>().finalCountdown = 2;
        return projectile;
    }
}

using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    readonly Score score;

    public LevelTests()
    {
        Play.Load(1);
        score = Play.Get<Score>("/GameControl");
    }

    static GameObject[] Named(string name) => Engine.Objects.Where(o => o.name == name && o.transform.parent == null).ToArray();
    static GameObject[] Tagged(params string[] tags) => Engine.Objects.Where(o => tags.Contains(o.tag)).ToArray();

    // Takes the player's ship and its guns out of the level.
    static void NoPlayer()
    {
        Object.Destroy(GameObject.Find("/Player"));
        Engine.Frame(Play.Step);
    }

    [Fact]
    public void WavesSpawnOnceASecondInTheirWindow()
    {
        NoPlayer();
        Play.Run(26);
        GameObject[] zippos = Named("Zippo");
        Assert.Equal(21, zippos.Length);
        Assert.Equal(new Vector3(0, 9, 0), zippos[0].transform.position);
        Assert.Equal(-90f, zippos[0].transform.eulerAngles.z);
        Assert.Equal(5, zippos.Count(z => z.transform.eulerAngles.z == -45));
    }

    [Fact]
    public void WoblersSwingSidewaysWhileTheyComeDown()
    {
        NoPlayer();
        Play.Run(35.5f);
        GameObject[] pair = Named("Wobler").Where(w => w.transform.position.y > 8).OrderBy(w => w.transform.position.x).ToArray();
        Assert.Equal(2, pair.Length);
        Assert.InRange(pair[1].transform.position.x, 4.3f, 4.6f);
        Assert.Equal(-pair[1].transform.position.x, pair[0].transform.position.x, 3);
        Assert.InRange(pair[1].transform.position.y, 8.4f, 8.7f);
    }

    [Fact]
    public void TheGunsOfThePowerLevelFireUp()
    {
        Play.Get<PlayerStats>("/Player").power = 10;
        Play.Run(0.5f);
        GameObject[] bullets = Tagged("PlayerBullet");
        Assert.Equal(new[] { -0.6f, 0, 0.6f }, bullets.Select(b => b.transform.position.x).Distinct().OrderBy(x => x));
        Assert.All(bullets, b => Assert.Equal(b.transform.position.x == 0 ? 1 : 3, b.GetComponent<BulletControl>().dmg));
        Assert.InRange(bullets.Max(b => b.transform.position.y), 1f, 2.5f);
    }

    [Theory]
    [InlineData(0, 100, 1, "2:1")]
    [InlineData(10, 200, 1, "2:1 5:3 6:3")]
    [InlineData(20, 300, 2, "2:1 5:3 6:3 7:1 8:1")]
    [InlineData(39, 400, 3, "2:2 5:3 6:3 7:1 8:1")]
    [InlineData(40, 500, 4, "2:2 5:6 6:6 7:2 8:2")]
    [InlineData(50, 600, 6, "2:2 3:2 4:2 5:6 6:6 7:2 8:2")]
    [InlineData(100, 1500, 32, "2:2 3:2 4:2 5:6 6:6 7:2 8:2")]
    public void EachPowerLevelSetsItsGunsAndCharge(int power, int maxCharge, int chargeAdder, string guns)
    {
        GameObject player = GameObject.Find("/Player");
        PlayerStats stats = player.GetComponent<PlayerStats>();
        stats.power = power;
        Engine.Frame(Play.Step);
        Assert.Equal(maxCharge, stats.maxCharge);
        Assert.Equal(chargeAdder, stats.chargeAdder);
        var on = Enumerable.Range(2, 7).Select(i => (i, gun: player.transform.GetChild(i).GetComponent<BulletGen_Mc>())).Where(g => g.gun.enabled);
        Assert.Equal(guns, string.Join(" ", on.Select(g => $"{g.i}:{g.gun.dmg}")));
    }

    [Fact]
    public void ChargeGrowsEachFrameUpToMaxCharge()
    {
        PlayerStats stats = Play.Get<PlayerStats>("/Player");
        stats.charge = 0;
        Play.Run(0.2f);
        Assert.Equal(10, stats.charge);
        Play.Run(3);
        Assert.Equal(100, stats.charge);
    }

    [Fact]
    public void PlayerBulletsHurtAndKillAnEnemy()
    {
        NoPlayer();
        GameObject zippo = Play.Spawn("Prefabs/SimpleEnemy/Zippo", 5, 0);
        EnemyControl enemy = zippo.GetComponent<EnemyControl>();
        Engine.Frame(Play.Step);
        GameObject bullet = Play.Spawn("Prefabs/Bullets/PlayerBullet", 5, 0);
        bullet.GetComponent<BulletControl>().dmg = 2;
        Engine.Frame(Play.Step);
        Assert.Equal(1, enemy.hp);
        Assert.True(bullet == null);
        Engine.Frame(Play.Step);
        Assert.Equal(enemy.blinkingRed, zippo.GetComponent<SpriteRenderer>().color);

        Play.Spawn("Prefabs/Bullets/PlayerBullet", 5, 0);
        Play.Run(0.1f);
        Assert.True(zippo == null);
        Assert.Equal(10, score.score);
    }

    [Fact]
    public void ABlinkingBossColoursItsSpriteParts()
    {
        NoPlayer();
        GameObject boss = Play.Spawn("Prefabs/SimpleEnemy/Boss1", 5, 0);
        Engine.Frame(Play.Step);
        boss.GetComponent<EnemyControl>().tookDamage = true;
        Play.Run(0.04f);
        Color red = boss.GetComponent<EnemyControl>().blinkingRed;
        Assert.Equal(red, boss.transform.GetChild(1).GetComponent<SpriteRenderer>().color);
        Play.Run(0.1f);
        Assert.Equal(new Color(1, 1, 1, 1), boss.transform.GetChild(1).GetComponent<SpriteRenderer>().color);
    }

    [Fact]
    public void AnEnemyDropsByItsRandomValue()
    {
        NoPlayer();
        string[] seen = new string[4];
        for (int seed = 0; seen.Contains(null); seed++)
        {
            Random.InitState(seed);
            int value = Random.Range(0, 100);
            string expected = value > 0 && value < 50 ? "PointUp" : value > 51 && value < 85 ? "PowerUp" : value > 86 ? "HpUp" : "none";
            Random.InitState(seed);
            GameObject zippo = Play.Spawn("Prefabs/SimpleEnemy/Zippo", seed, 0);
            Engine.Frame(Play.Step);
            zippo.GetComponent<EnemyControl>().hp = 0;
            Engine.Frame(Play.Step);
            GameObject drop = Tagged("PointUp", "PowerUp", "HpUp").SingleOrDefault(p => p.transform.position.x == seed);
            Assert.Equal(expected, drop == null ? "none" : drop.tag);
            seen[expected == "PointUp" ? 0 : expected == "PowerUp" ? 1 : expected == "HpUp" ? 2 : 3] = expected;
        }
    }

    [Fact]
    public void AnEnemyStopperRemovesAnEnemy()
    {
        NoPlayer();
        GameObject zippo = Play.Spawn("Prefabs/SimpleEnemy/Zippo", 0, -12);
        Engine.Frame(Play.Step);
        Assert.True(zippo == null);
    }

    [Fact]
    public void TheBossComesAtTheEndAndDiesInStages()
    {
        NoPlayer();
        score.timer = 130.2f;
        Engine.Frame(Play.Step);
        GameObject boss = Named("Boss1").Single();
        Assert.Equal(new Vector3(0, 8, 0), boss.transform.position);
        EnemyControl enemy = boss.GetComponent<EnemyControl>();
        BossStageControl stages = boss.GetComponent<BossStageControl>();
        Engine.Frame(Play.Step);

        enemy.hp = 0;
        Play.Run(0.04f);
        Assert.Equal(1, stages.currentStage);
        Assert.Equal(20, enemy.hp);
        Assert.Equal(0.5f, boss.GetComponent<SineBehavior>().sinAmp);
        Assert.Equal(0.375f, boss.transform.GetChild(2).GetComponent<EnemyShot>().Maxcooldown);
        Assert.Same(boss.transform.GetChild(7).gameObject, boss.transform.GetChild(3).GetComponent<EnemyShot>().hitBox);

        enemy.hp = 0;
        Engine.Frame(Play.Step);
        Assert.Equal(2, stages.currentStage);
        Assert.Equal(12, enemy.hp);
        Assert.False(score.win);

        enemy.hp = 0;
        Engine.Frame(Play.Step);
        Assert.True(boss == null);
        Assert.True(score.win);
        Assert.Equal(700, score.score);
        Assert.Equal(5, Tagged("PointUp", "PowerUp", "HpUp").Length);
    }

    [Fact]
    public void TheBossDipsForMaxTimerAtANewStage()
    {
        NoPlayer();
        GameObject boss = Play.Spawn("Prefabs/SimpleEnemy/Boss1", 0, 8);
        boss.GetComponent<SineBehavior>().cosAmp = 0;
        Engine.Frame(Play.Step);
        boss.GetComponent<EnemyControl>().hp = 0;
        Play.Run(1.9f);
        Assert.True(boss.GetComponent<SineBehavior>().TimerStart);
        Assert.InRange(boss.transform.position.y, 6.5f, 7);
        Play.Run(0.2f);
        Assert.False(boss.GetComponent<SineBehavior>().TimerStart);
    }

    [Fact]
    public void EnemyShotsHitAndBlinkThePlayer()
    {
        PlayerStats stats = Play.Get<PlayerStats>("/Player");
        Play.Spawn("Prefabs/SimpleEnemy/Boss1", 0, -2).GetComponent<SineBehavior>().cosAmp = 0;
        for (int frame = 0; frame < 100 && stats.hp == 100; frame++)
        {
            Engine.Frame(Play.Step);
        }
        Assert.Equal(99, stats.hp);
        Engine.Frame(Play.Step);
        Assert.Equal(new Color(1, 0, 125 / 255f, 50 / 255f), GameObject.Find("/Player").GetComponent<SpriteRenderer>().color);
        Assert.Equal(stats.blinkingRed, GameObject.Find("/Player").transform.GetChild(0).GetComponent<SpriteRenderer>().color);
    }

    [Fact]
    public void AGunWithAHitBoxFiresFromIt()
    {
        NoPlayer();
        GameObject boss = Play.Spawn("Prefabs/SimpleEnemy/Boss1", 5, 0);
        boss.GetComponent<SineBehavior>().cosAmp = 0;
        EnemyShot gun = boss.transform.GetChild(2).GetComponent<EnemyShot>();
        gun.hitBox = boss.transform.GetChild(7).gameObject;
        gun.Maxcooldown = 0.5f;
        Play.Run(1.1f);
        Assert.Equal(2, Tagged("EnemyBullet").Count(b => b.transform.position.x == 4.5f));
        Assert.DoesNotContain(Tagged("EnemyBullet"), b => b.transform.position.x == 3.5f);
    }

    [Fact]
    public void AnEnemyTouchingThePlayerHurtsIt()
    {
        Play.Spawn("Prefabs/SimpleEnemy/Zippo", 0, -6).GetComponent<EnemyControl>().dmg = 7;
        Engine.Frame(Play.Step);
        Assert.Equal(93, Play.Get<PlayerStats>("/Player").hp);
    }

    [Fact]
    public void ThePlayerCollectsPickups()
    {
        PlayerStats stats = Play.Get<PlayerStats>("/Player");
        GameObject[] pickups = { Play.Spawn("Prefabs/PickUps/PowerUp", 0, -6), Play.Spawn("Prefabs/PickUps/HpUp", 0, -6), Play.Spawn("Prefabs/PickUps/PointUp", 0, -6) };
        Engine.Frame(Play.Step);
        Assert.Equal(1, stats.power);
        Assert.Equal(101, stats.hp);
        Assert.Equal(100, score.score);
        Assert.All(pickups, p => Assert.True(p == null));
    }

    [Fact]
    public void TheAxesMoveThePlayer()
    {
        Engine.SetAxis("Horizontal", 1);
        Engine.SetAxis("Vertical", -0.5f);
        Play.Run(0.5f);
        Engine.SetAxis("Horizontal", 0);
        Engine.SetAxis("Vertical", 0);
        Assert.Equal(10f, GameObject.Find("/Player").transform.position.x, 3);
        Assert.Equal(-11f, GameObject.Find("/Player").transform.position.y, 3);
    }

    [Fact]
    public void TheHeroThrowsCookiesAndSnowballs()
    {
        Engine.Press(KeyCode.E);
        Engine.Frame(Play.Step);
        GameObject cookie = Named("Cookie").Single();
        Assert.Equal("shootcookie", Play.Get<AudioSource>("/Sounds").clip.name);
        Assert.True(Play.Get<AudioSource>("/Sounds").isPlaying);
        Play.Run(0.1f);
        Assert.Equal(-0.5f, cookie.transform.position.x, 3);

        Engine.Press(KeyCode.Q);
        Engine.Frame(Play.Step);
        Assert.Single(Named("Snowball"));
    }

    [Fact]
    public void ACookieFacingLeftFliesLeft()
    {
        GameObject.Find("/Hero").transform.localScale = new Vector3(-1, 1, 1);
        Engine.Press(KeyCode.E);
        Play.Run(0.1f);
        Assert.True(Named("Cookie").Single().transform.position.x < -8);
    }

    [Fact]
    public void ACookieBreaksOnAnEnemyOrTheFloorAndExpires()
    {
        GameObject zippo = Play.Spawn("Prefabs/SimpleEnemy/Zippo", -2.5f, -9);
        Engine.Press(KeyCode.E);
        Play.Run(0.1f);
        Assert.Empty(Named("Cookie"));

        GameObject.Find("/Floor").transform.position = new Vector3(-5, -29, 0);
        Engine.Press(KeyCode.E);
        Play.Run(0.04f);
        Assert.Empty(Named("Cookie"));

        GameObject.Find("/Floor").transform.position = new Vector3(0, -40, 0);
        Object.Destroy(zippo);
        Engine.Press(KeyCode.E);
        Play.Run(1.4f);
        Assert.Single(Named("Cookie"));
        Play.Run(0.2f);
        Assert.Empty(Named("Cookie"));
    }

    [Fact]
    public void ABulletEndsAfterItsCountdown()
    {
        NoPlayer();
        GameObject bullet = Play.Spawn("Prefabs/Bullets/PlayerBullet", 0, 0);
        Play.Run(1.4f);
        Assert.False(bullet == null);
        Play.Run(0.2f);
        Assert.True(bullet == null);
    }

    [Fact]
    public void MusicPlaysStopsAndPauses()
    {
        AudioSource music = Play.Get<AudioSource>("/Music");
        Assert.True(music.isPlaying);
        Engine.Press(KeyCode.O);
        Engine.Frame(Play.Step);
        Assert.False(music.isPlaying || music.isPaused);
        Engine.Press(KeyCode.I);
        Engine.Frame(Play.Step);
        Assert.True(music.isPlaying);
        Engine.Press(KeyCode.P);
        Engine.Frame(Play.Step);
        Assert.True(music.isPaused);
    }

    [Fact]
    public void ScoreReArmsCanCreateOnceASecond()
    {
        Object.Destroy(GameObject.Find("/Level"));
        Play.Run(0.5f);
        score.canCreate = false;
        Play.Run(0.4f);
        Assert.False(score.canCreate);
        Play.Run(0.2f);
        Assert.True(score.canCreate);
        score.canCreate = false;
        Engine.Frame(Play.Step);
        Assert.False(score.canCreate);
    }
}

// Does Unity's part for the game: builds its scenes, runs frames at 50 a second, turns typed lines into
// input and prints what the screen shows. The engine itself is the stand-in in stubs/UnityEngine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Seconds per frame: 0.02 gives 50 frames a second, and every frame the host runs, whether
    /// after a command or during a wait, has this length.
    /// </summary>
    const float Step = 0.02f;

    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        Engine.Frame(Step);
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Splitting drops empty entries, so extra spaces do no harm; a blank line gives no
            // words and an empty verb, and it is reported as not understood.
            if (Command(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)))
            {
                Show();
            }
            else
            {
                Console.WriteLine("not understood: " + line);
            }
        }
    }

    /// <summary>
    /// Returns false for any line that fits no form, so Main reports it as not understood; scene,
    /// click and key fall through to one shared frame at the end, while axis and wait return early.
    /// </summary>
    static bool Command(string[] words)
    {
        string verb = words.Length > 0 ? words[0] : "";
        string arg = words.Length > 1 ? words[1] : "";
        float number = 0;
        // The last word is parsed with the invariant culture, so a decimal point works under any
        // locale; in "axis Vertical -0.5" the number is -0.5, and in "wait 2" it is 2.
        bool numeric = words.Length > 1 && float.TryParse(words[^1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        if (verb == "scene" && words.Length == 2 && (arg == "0" || arg == "1"))
        {
            SceneManager.LoadScene(int.Parse(arg));
        }
        else if (verb == "click" && words.Length == 2 && GameObject.Find("/" + arg)?.GetComponent<Button>() is Button button)
        {
            // Reached only when a root object has a Button, since Find takes the "/Name" path; for
            // an unknown name Find gives null, the ?. passes that null on, the pattern fails and
            // the line is not understood.
            Engine.Click(button);
        }
        else if (verb == "key" && words.Length == 2 && Enum.TryParse(arg, out KeyCode key))
        {
            // The argument must spell a KeyCode member; this Enum.TryParse overload is
            // case-sensitive and also accepts a number.
            Engine.Press(key);
        }
        else if (verb == "axis" && words.Length == 3 && (arg == "Horizontal" || arg == "Vertical") && numeric)
        {
            Engine.SetAxis(arg, number);
            // Unlike scene, click and key, setting an axis runs no frame of its own.
            return true;
        }
        else if (verb == "wait" && words.Length == 2 && numeric && number >= 0)
        {
            Run(number);
            return true;
        }
        else
        {
            return false;
        }
        Engine.Frame(Step);
        return true;
    }

    static void Run(float seconds)
    {
        // The frame count is the seconds divided by Step, rounded: "wait 1" runs 50 frames, and
        // "wait 0.01" gives exactly 0.5, which Math.Round rounds to the even 0, so no frame runs.
        for (int frames = (int)Math.Round(seconds / Step); frames > 0; frames--)
        {
            Engine.Frame(Step);
        }
    }

    static void Show()
    {
        int scene = SceneManager.GetActiveScene().buildIndex;
        Console.WriteLine("-- scene " + scene);
        if (scene == 0)
        {
            ShowMap();
        }
        else
        {
            ShowLevel();
        }
    }

    static void ShowMap()
    {
        Game_Control game = GameObject.Find("/GameControl").GetComponent<Game_Control>();
        int place = game.Player_Current_space;
        Console.WriteLine($"place {place} {game.SendNodeObj(place).GetComponent<Node_Assigner>().nodeName}");
        Console.WriteLine("piece " + At(GameObject.Find("/Piece")));
        foreach (string name in new[] { "A", "B", "C", "D", "E" })
        {
            GameObject button = GameObject.Find("/" + name);
            // Child 0 of each choice button holds its Text; line breaks become " - " so that each
            // button prints on one line.
            string text = button.transform.GetChild(0).GetComponent<Text>().text.Replace("\n", " - ");
            // A button whose Button component is disabled prints as hidden instead of its text.
            Console.WriteLine($"{name}: {(button.GetComponent<Button>().enabled ? text : "hidden")}");
        }
    }

    static void ShowLevel()
    {
        Score score = GameObject.Find("/GameControl").GetComponent<Score>();
        Console.WriteLine($"time {score.timer.ToString("0.00", CultureInfo.InvariantCulture)}  score {score.score}  win {score.win}");
        Console.WriteLine("enemies: " + Count(Engine.Objects.Where(o => o.GetComponent<EnemyControl>() != null)));
        GameObject boss = Engine.Objects.FirstOrDefault(o => o.GetComponent<BossStageControl>() != null);
        if (boss != null)
        {
            Console.WriteLine($"boss: stage {boss.GetComponent<BossStageControl>().currentStage} hp {boss.GetComponent<EnemyControl>().hp}");
        }
        GameObject player = GameObject.Find("/Player");
        PlayerStats stats = player.GetComponent<PlayerStats>();
        Console.WriteLine($"player {At(player)} hp {stats.hp} power {stats.power} charge {stats.charge}/{stats.maxCharge}");
        // Children 2 to 8 of the player are its seven guns, because the two sprite parts are added
        // first as children 0 and 1; only enabled guns are listed.
        IEnumerable<string> guns = Enumerable.Range(2, 7)
            .Select(i => (i, gun: player.transform.GetChild(i).GetComponent<BulletGen_Mc>()))
            .Where(g => g.gun.enabled)
            .Select(g => $"{g.i} dmg {g.gun.dmg}");
        Console.WriteLine("guns on: " + string.Join(", ", guns));
        Console.WriteLine("pickups: " + Count(Engine.Objects.Where(o => o.CompareTag("PowerUp") || o.CompareTag("HpUp") || o.CompareTag("PointUp"))));
        Console.WriteLine("cookies: " + Count(Engine.Objects.Where(o => o.GetComponent<Right_C_Cookie>() != null)));
        AudioSource music = GameObject.Find("/Music").GetComponent<AudioSource>();
        AudioClip sound = GameObject.Find("/Sounds").GetComponent<AudioSource>().clip;
        string state = music.isPlaying ? "playing" : music.isPaused ? "paused" : "stopped";
        Console.WriteLine($"music {state}  last sound: {(sound != null ? sound.name : "none")}");
    }

    static string At(GameObject o) =>
        string.Format(CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0})", o.transform.position.x, o.transform.position.y);

    static string Count(IEnumerable<GameObject> objects)
    {
        // Groups by name in order of first appearance: two Zippo and one Wobler give "Zippo x2,
        // Wobler x1"; an empty sequence joins to "" and prints as none.
        string counts = string.Join(", ", objects.GroupBy(o => o.name).Select(g => $"{g.Key} x{g.Count()}"));
        return counts == "" ? "none" : counts;
    }
}

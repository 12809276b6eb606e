// Starts the example's scenes as the program does and runs their frames.
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    public const float Step = 0.02f;

    public static void Load(int scene)
    {
        Scenes.Register();
        SceneManager.LoadScene(scene);
        Engine.Frame(Step);
    }

    public static void Run(float seconds)
    {
        for (int frames = (int)System.Math.Round(seconds / Step); frames > 0; frames--)
        {
            Engine.Frame(Step);
        }
    }

    public static T Get<T>(string path) where T : Component => GameObject.Find(path).GetComponent<T>();

    public static GameObject Spawn(string prefab, float x, float y) =>
        Object.Instantiate((GameObject)Resources.Load(prefab, typeof(GameObject)), new Vector3(x, y, 0), Quaternion.identity);
}

// Stand-in for the Unity engine, with only what the scripts call; nothing is drawn, and what a player would see is written to standard output.
using System.Collections;
using System.Numerics;
using System.Reflection;

namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    public List<Component> components = new();
    public GameObject(string name) { this.name = name; transform = new() { name = name }; scene.Add(this); }
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool on) { activeSelf = on; Console.WriteLine(name + (on ? " shown" : " hidden")); }
    /// <summary>
    /// An undefined tag gives an empty array here, unlike Unity, which throws.
    /// </summary>
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.activeSelf && o.tag == tag).ToArray();
    public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
}

public class Transform
{
    public string name;
    public Vector3 position, rotation;
    public void LookAt(Vector3 target) { if (rotation != target - position) Console.WriteLine($"{name} faces {rotation = target - position}"); }
    public void LookAt(Transform target) => LookAt(target.position);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
    public static void Instantiate(GameObject original, Vector3 position, Vector3 rotation)
    {
        new GameObject(original.name + "(Clone)") { transform = { position = position, rotation = rotation } };
        Console.WriteLine(original.name + " spawned");
    }

    /// <summary>
    /// Runs the whole routine at once within this call, unlike Unity, which resumes it once per
    /// frame; a pending async load completes at the next step whatever allowSceneActivation holds.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
            if (SceneManager.pending is { } load)
            {
                SceneManager.pending = null;
                load.isDone = true;
                SceneManager.LoadScene(load.scene);
            }
    }
}

public class Camera { public static GameObject main => GameObject.FindGameObjectWithTag("MainCamera"); }
public class Sprite { public string name; }

public class Image : Component
{
    public float fillAmount;
    public Sprite sprite { set => Console.WriteLine($"{gameObject.name}: {value.name}"); }
}

public class Text : Component { public string text { set => Console.WriteLine($"{gameObject.name}: {value}"); } }

public class AsyncOperation
{
    public float progress = 0.9f;
    public bool isDone, allowSceneActivation;
    public int scene;
}

public struct Scene { public int buildIndex; }

public static class SceneManager
{
    public static Action[] scenes;
    public static AsyncOperation pending;
    static int active;
    public static Scene GetActiveScene() => new() { buildIndex = active };
    public static AsyncOperation LoadSceneAsync(int index) => pending = new() { scene = index };
    public static void LoadScene(int index)
    {
        GameObject.scene.Clear();
        scenes[active = index]();
        Player.Send("Awake");
        Player.Send("Start");
    }
}

/// <summary>
/// Fixed at half a second, unlike Unity, where it changes each frame.
/// </summary>
public static class Time { public const float deltaTime = 0.5f; }
public static class Screen { public static int sleepTimeout; }
public static class SleepTimeout { public const int NeverSleep = -1; }
/// <summary>
/// Reads an environment variable, unlike Unity, which reads saved preferences.
/// </summary>
public static class PlayerPrefs { public static int GetInt(string key) => int.TryParse(Environment.GetEnvironmentVariable(key), out var n) ? n : 0; }

public static class Application
{
    public const string bundleIdentifier = "com.sample.program";
    public static bool quit;
    public static void OpenURL(string url) => Console.WriteLine(url);
    public static void Quit() => quit = true;
}

public static class Player
{
    public static void Send(string message, params object[] arguments)
    {
        foreach (var b in GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
            b.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(b, arguments);
    }
}

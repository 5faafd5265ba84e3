// A stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 down => new(0, -1);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float b) => new(a.x * b, a.y * b);
}

public enum Quaternion { identity }

public enum KeyCode { None, A, D, R }

public static class Input
{
    public static KeyCode[] keys;
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
}

public static class Time
{
    public static float deltaTime;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Unlike Unity's shared preferences store, each key here is a text file of that name in the
    /// working directory.
    /// </summary>
    public static int GetInt(string key, int defaultValue = 0) => File.Exists(key) ? int.Parse(File.ReadAllText(key)) : defaultValue;
    public static void SetInt(string key, int value) => File.WriteAllText(key, $"{value}");
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public class Transform
{
    public Vector2 position;
    public void Translate(Vector2 translation) => position += translation;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public bool CompareTag(string tag) => gameObject.tag == tag;
    /// <summary>
    /// Throws when no component of type T exists, where Unity returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();

    /// <summary>
    /// Unlike Unity, children become separate top-level objects, not children of the returned
    /// clone.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
    {
        original.children.ForEach(child => Instantiate(child, position + child.transform.position, rotation));
        return new(original.tag, position.x, position.y, original.components.Select(component => (Component)component.MemberwiseClone()).ToArray());
    }

    /// <summary>
    /// Removes the object at once, while Unity waits until the end of the frame; Frame skips
    /// removed objects.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
    public Vector2 size = new(1, 1);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    static HashSet<(Collider2D, Collider2D)> contacts = new();
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public Component[] components;
    public List<GameObject> children = new();
    bool started;

    public GameObject(string tag, float x, float y, params Component[] components)
    {
        (this.tag, transform.position, this.components) = (tag, new(x, y), components);
        Array.ForEach(components, component => component.gameObject = this);
        scene.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public void SendMessage(string method, params object[] args) => Array.ForEach(components, component => component.GetType()
        .GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, args));

    public static void Frame(float deltaTime, params KeyCode[] keys)
    {
        (Time.deltaTime, Input.keys) = (deltaTime, keys);
        foreach (GameObject gameObject in scene.ToArray().Where(gameObject => gameObject.activeSelf && scene.Contains(gameObject)))
        {
            if (!gameObject.started)
            {
                gameObject.started = true;
                gameObject.SendMessage("Start");
            }
            gameObject.SendMessage("Update");
        }
        var colliders = scene.SelectMany(gameObject => gameObject.components.OfType<Collider2D>()).ToArray();
        var touching = (from a in colliders from b in colliders where a != b
            && Math.Abs(a.transform.position.x - b.transform.position.x) * 2 < a.size.x + b.size.x
            && Math.Abs(a.transform.position.y - b.transform.position.y) * 2 < a.size.y + b.size.y select (a, b)).ToHashSet();
        foreach (var (a, b) in touching.Except(contacts))
        {
            a.gameObject.SendMessage("OnTriggerEnter2D", b);
        }
        contacts = touching;
    }
}

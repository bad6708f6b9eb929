// A plain stand-in for the Unity engine: only what src/ and example/Host.cs call.
global using Vector3 = System.Numerics.Vector3;
namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 zero = new(0, 0), up = new(0, 1);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}
public struct Quaternion { public static Quaternion identity; }
public class Collision2D { }
public class Collider2D { }
public record AudioClip(string name);
public static class Time { public static float timeScale = 1, deltaTime; public static double time; }
public static class Input
{
    public static bool click;
    /// <summary>
    /// The button number is ignored here, unlike Unity, which reports each button separately.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => click;
}
public static class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}
public static class Application { public static void Quit() => Environment.Exit(0); }
public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 v) => position += v;
}
public class Rigidbody2D
{
    public Vector2 velocity;
    public void AddForce(Vector2 f) => velocity = new(velocity.x + f.x, velocity.y + f.y);
}
public class AudioSource
{
    public AudioClip clip;
    public void Play() => PlayOneShot(clip);
    public void PlayOneShot(AudioClip c) => Console.WriteLine("sound: " + c.name);
}
public class GameObject
{
    public bool activeSelf = true, kept;
    public double? removeAt;
    public Transform transform = new();
    public void SetActive(bool active) => activeSelf = active;
}
public class MonoBehaviour
{
    public static List<MonoBehaviour> scene = new();
    public GameObject gameObject = new();
    public Transform transform => gameObject.transform;
    bool started;
    string repeating;
    double? next;
    float rate;

    public MonoBehaviour()
    {
        scene.Add(this);
        SendMessage("Awake");
    }
    public static void Destroy(GameObject obj, float t = 0) => obj.removeAt = Time.time + t;
    public static void DontDestroyOnLoad(GameObject obj) => obj.kept = true;
    public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        // The copy always starts active and its clones get no Awake here, unlike Unity, which
        // keeps the prefab's active state and wakes the copies.
        var copy = new GameObject { transform = { position = position } };
        foreach (var b in scene.Where(b => b.gameObject == prefab).ToList())
        {
            var clone = (MonoBehaviour)b.MemberwiseClone();
            clone.gameObject = copy;
            scene.Add(clone);
        }
        return copy;
    }
    public void InvokeRepeating(string name, float time, float rate)
    {
        (repeating, next, this.rate) = (name, Time.time + time, rate);
    }
    /// <summary>
    /// Only this behaviour's non-public methods are reached here, unlike Unity, which sends to
    /// every script on the object.
    /// </summary>
    public void SendMessage(string name, params object[] args) =>
        GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(this, args);

    public static void Frame(float seconds)
    {
        Time.time += Time.deltaTime = seconds * Time.timeScale;
        foreach (var b in scene.ToList())
            if (b.gameObject.activeSelf)
            {
                if (!b.started) { b.started = true; b.SendMessage("Start"); }
                b.SendMessage("Update");
                if (b.next <= Time.time) { b.next += b.rate; b.SendMessage(b.repeating); }
            }
        scene.RemoveAll(b => b.gameObject.removeAt <= Time.time);
        Input.click = false;
    }
}

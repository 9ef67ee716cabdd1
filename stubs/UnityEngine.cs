// Stand-in for the Unity engine: what the scripts call, and a frame step. No rendering or
// devices; a body meets each collider within 1 unit, every frame. Destroy acts at once.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 vector)
    {
        public float magnitude => vector.Length();

        public Vector3 normalized => Vector3.Normalize(vector);
    }
}

public class GameObject
{
    public static List<GameObject> scene = [];
    public string tag;
    public Vector3 position;
    public List<Component> components = [];
    public bool activeSelf = true;

    public GameObject() => scene.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Send("Awake");
        return component;
    }

    public void SetActive(bool value) => activeSelf = value;

    /// <summary>
    /// Inactive objects are returned too, whereas Unity finds only active ones.
    /// </summary>
    public static GameObject[] FindGameObjectsWithTag(string tag) => [.. scene.Where(gameObject => gameObject.tag == tag)];

    public void SendMessage(string methodName, object value)
    {
        foreach (var component in components)
            component.Send(methodName, value);
    }

    public static void RunFrame()
    {
        // Components of inactive objects still get Start and Update here; Unity skips them.
        foreach (var component in scene.ToArray().SelectMany(gameObject => gameObject.components))
        {
            if (!component.started)
                component.Send("Start");
            component.started = true;
            component.Send("Update");
        }
    }
}

public class Component
{
    public GameObject gameObject;
    internal bool started;

    internal void Send(string methodName, params object[] arguments) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, arguments);

    /// <summary>
    /// With no matching component First throws, whereas Unity's GetComponent returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();

    public bool CompareTag(string tag) => gameObject.tag == tag;

    /// <summary>
    /// The delay is ignored; Unity would wait that many seconds before destroying.
    /// </summary>
    public static void Destroy(GameObject gameObject, float delay = 0f) => GameObject.scene.Remove(gameObject);
}

public class MonoBehaviour : Component;

public class Collider : Component
{
    public bool isTrigger;
}

public class Collision
{
    public GameObject gameObject;
}

// Mass 1; a frame is 0.02 s.
public class Rigidbody : Component
{
    public Vector3 linearVelocity;

    public void AddForce(Vector3 force) => linearVelocity += force * 0.02f * Time.timeScale;

    void Update()
    {
        gameObject.position += linearVelocity * 0.02f * Time.timeScale;
        foreach (var collider in GameObject.scene.SelectMany(other => other.components).OfType<Collider>().ToArray())
            if (Vector3.Distance(collider.gameObject.position, gameObject.position) < 1f)
                if (collider.isTrigger)
                    gameObject.SendMessage("OnTriggerEnter", collider);
                else
                    collider.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = gameObject });
    }
}

public static class Input
{
    public static string keys = "";

    public static float GetAxis(string axisName) => axisName == "Horizontal" ? Held('d') - Held('a') : Held('w') - Held('s');

    static float Held(char key) => keys.Contains(key) ? 1 : 0;
}

public static class Time
{
    public static float timeScale = 1f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

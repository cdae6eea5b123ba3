// Stands in for the Unity engine: what src/ and the host in example/ call.
using System.Reflection;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 up => new(0f, 1f);
    public static Vector2 operator *(float d, Vector2 v) => new(d * v.x, d * v.y);
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 forward => new(0f, 0f, 1f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0f);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion
{
    private float angle;
    /// <summary>
    /// Keeps only the 2D angle of upwards and ignores forward, while Unity builds a full 3D
    /// rotation.
    /// </summary>
    public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) => new() { angle = MathF.Atan2(-upwards.x, upwards.y) };
    public static Vector3 operator *(Quaternion q, Vector3 v) => new(v.x * MathF.Cos(q.angle) - v.y * MathF.Sin(q.angle), v.x * MathF.Sin(q.angle) + v.y * MathF.Cos(q.angle), v.z);
}

public enum Color { white, red }

public static class Mathf
{
    public static float Abs(float f) => MathF.Abs(f);
}

public enum ForceMode2D { Force }

public class Collision2D { }

public class GameObject
{
    private static readonly List<GameObject> all = new();
    private readonly List<Component> parts = new();
    public string name;

    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        all.Add(this);
        foreach (Type type in components.Append(typeof(Transform)))
        {
            parts.Add((Component)Activator.CreateInstance(type));
            parts[^1].gameObject = this;
        }
    }

    public Transform transform => GetComponent<Transform>();
    public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();
    public static GameObject Find(string name) => all.Find(o => o.name == name);

    public void SendMessage(string methodName, object value = null) =>
        parts.ForEach(p => p.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(p, value == null ? null : new[] { value }));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    private readonly List<Transform> children = new();
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 localScale = new(1f, 1f, 1f);
    public Transform parent;

    public void SetParent(Transform p) => (parent = p).children.Add(this);
    public Transform GetChild(int index) => children[index];
    public void Translate(Vector3 translation) => position += rotation * translation;
}

public class RectTransform : Transform { }

public class Rigidbody2D : Component
{
    private bool grounded;
    public Vector2 velocity;
    public float angularVelocity;

    /// <summary>
    /// Applies force/50 to velocity at once as if the mass were 1 and ignores mode, while Unity
    /// applies a Force over the physics step using the body's mass.
    /// </summary>
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x / 50f, velocity.y + force.y / 50f);
    public void AddTorque(float torque, ForceMode2D mode) => angularVelocity += torque / 50f;

    public void Step()
    {
        velocity.y -= 9.81f / 50f;
        Vector3 p = transform.position + 0.02f * velocity;
        // Ground is a fixed plane at y = 0 here, while Unity finds collisions from colliders.
        bool landed = p.y <= 0f;
        if (landed)
        {
            p.y = velocity.y = 0f;
        }
        transform.position = p;
        if (landed || grounded)
        {
            gameObject.SendMessage($"OnCollision{(!landed ? "Exit" : grounded ? "Stay" : "Enter")}2D", new Collision2D());
        }
        grounded = landed;
    }
}

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Returns the point unchanged, unlike Unity, which maps it through the camera.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}

public static class Input
{
    public static Vector3 mousePosition;
    public static float horizontal;
    public static bool jump;
    public static float GetAxis(string axisName) => horizontal;
    public static bool GetButtonDown(string buttonName) => jump;
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

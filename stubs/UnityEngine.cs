// A plain stand-in for Unity: only what StartCamera and the example call.
global using Mathf = System.MathF;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public class Transform
{
    public Vector3 position;

    public void Translate(Vector2 t) => position = new(position.x + t.x, position.y + t.y, position.z);
}

public class GameObject
{
    List<MonoBehaviour> components = [];
    public Transform transform = new();
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;

    /// <summary>
    /// With no matching component this stub throws, where Unity returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public bool enabled = true;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    /// <summary>
    /// Does nothing here; Unity keeps the object alive across scene loads.
    /// </summary>
    public static void DontDestroyOnLoad(GameObject target) { }
}

public class Camera : MonoBehaviour
{
    public float orthographicSize;
}

public static class Time
{
    public static float deltaTime;
}

// Stand-in for the part of Unity's engine that src/ uses; not Unity itself.
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;

    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        t = Math.Clamp(t, 0f, 1f);
        return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }

    public static float Distance(Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
}

public static class Time
{
    /// <summary>
    /// Set directly here, unlike Unity, where deltaTime is read-only and comes from the engine's
    /// frame timing.
    /// </summary>
    public static float deltaTime;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component;

public class Transform : Component
{
    public Vector3 position, eulerAngles;

    public void Rotate(Vector3 eulers)
    {
        // Angles add up without wrapping here, unlike Unity, which reports eulerAngles in the 0 to
        // 360 range.
        eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
    }
}

public class RectTransform : Transform;

public class GameObject
{
    internal List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;

    public GameObject()
    {
        AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        // A RectTransform takes the Transform's place.
        if (component is Transform added)
        {
            components.Remove(transform);
            transform = added;
        }
        components.Add(component);
        return component;
    }

    public void SetActive(bool value) => activeSelf = value;

    // Calls the method, private ones too, on each MonoBehaviour of an active object.
    public void SendMessage(string methodName)
    {
        if (!activeSelf)
        {
            return;
        }
        foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>())
        {
            behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }
}

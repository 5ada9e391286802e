// Stand-in for the Unity engine: only what the scripts and the start use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
    /// <summary>
    /// This is false by default, whereas Unity enables newly added components.
    /// </summary>
    public bool enabled;
}

public class AudioListener : MonoBehaviour { }

public class GameObject
{
    private readonly List<MonoBehaviour> components = new();
    public Transform transform = new();
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName)
    {
        // Unlike Unity, a missing method here logs no error.
        foreach (MonoBehaviour component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Transform
{
    public Vector3 eulerAngles;

    /// <summary>
    /// Unlike Unity, the angles here are not wrapped into the range 0 to 360.
    /// </summary>
    public void Rotate(Vector3 axis, float angle)
    {
        eulerAngles.x += axis.x * angle;
        eulerAngles.y += axis.y * angle;
        eulerAngles.z += axis.z * angle;
    }
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 up => new Vector3 { y = 1 };
}

public static class Debug
{
    public static bool isDebugBuild;

    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static bool isEditor;
}

public static class Random { }

public class SerializeField : Attribute { }

public class RangeAttribute : Attribute
{
    public RangeAttribute(float min, float max) { }
}

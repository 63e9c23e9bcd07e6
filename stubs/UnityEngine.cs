// Stand-in for the Unity members the game's code calls: no physics, no rendering.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {

    static List<Object> live = new List<Object>();

    public Object() { live.Add(this); }

    public static T FindObjectOfType<T>() where T : Object
    {
        foreach (Object o in live)
            if (o is T found) return found;
        return null;
    }
}

public class Component : Object {

    public GameObject gameObject;
}

public class MonoBehaviour : Component {

    public static void print(object message) { Console.WriteLine(message); }
}

public class GameObject {

    public string tag;
    List<Component> components = new List<Component>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>()
    {
        foreach (Component c in components)
            if (c is T found) return found;
        return default;
    }

    /// <summary>
    /// A component without the named method is skipped silently here, unlike Unity, which logs an
    /// error when a message has no receiver.
    /// </summary>
    public void SendMessage(string methodName, object value)
    {
        foreach (Component c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, new[] { value });
    }
}

public class Collision {

    public GameObject gameObject;
}

public class Rigidbody : Component {

    /// <summary>
    /// AddForce only adds into this field, unlike Unity, whose Rigidbody has no such field and
    /// moves the body in its physics.
    /// </summary>
    public Vector3 force;

    public void AddForce(Vector3 added) { force = force + added; }
}

public struct Vector3 {

    public float x, y, z;

    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 forward => new Vector3(0, 0, 1);

    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

    public override string ToString() => $"({x}, {y}, {z})";
}

public static class PlayerPrefs {

    static Dictionary<string, float> saved = new Dictionary<string, float>();

    public static float GetFloat(string key) => saved.GetValueOrDefault(key);

    public static void SetFloat(string key, float value) { saved[key] = value; }
}

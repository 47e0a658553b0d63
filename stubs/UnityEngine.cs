// Stand-in for the Unity engine: only the members that the scripts call, and what a host needs to drive them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    float? destroyAt;

    /// <summary>
    /// The object reads as null as soon as Time.time reaches the delay, so at once for a t of 0;
    /// Unity destroys only after the current Update loop.
    /// </summary>
    public static void Destroy(Object obj, float t = 0f) => obj.destroyAt = Time.time + t;

    static Object Live(Object o) => o is null || o.destroyAt <= Time.time ? null : o;
    public static bool operator ==(Object a, Object b) => ReferenceEquals(Live(a), Live(b));
    public static bool operator !=(Object a, Object b) => !(a == b);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { transform = { position = position, rotation = rotation } };
        foreach (var c in original.components) copy.Add((Component)c.MemberwiseClone());
        copy.SendMessage("Start"); // before its first Update
        return copy;
    }
}

public class GameObject : Object
{
    static readonly List<GameObject> all = new();
    public static List<GameObject> Scene => all.FindAll(o => o != null);

    internal readonly List<Component> components = new();
    public readonly Transform transform = new();

    public GameObject(bool inScene = true) { if (inScene) all.Add(this); }

    public T AddComponent<T>() where T : Component, new() => Add(new T());

    internal T Add<T>(T c) where T : Component
    {
        c.gameObject = this;
        components.Add(c);
        return c;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var c in components)
        {
            // Only non-public methods are found, unlike Unity, which also calls public ones.
            var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            m?.Invoke(c, m.GetParameters().Length > 0 ? new[] { value } : null);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Transform { public Vector3 position; public Quaternion rotation; }
public record struct Vector3(float x, float y, float z);
public record struct Quaternion(float x, float y, float z, float w);
public enum KeyCode { C = 99 }

public static class Input
{
    public static int? mouseButtonDown;
    public static KeyCode? keyDown;
    public static bool GetMouseButtonDown(int button) => button == mouseButtonDown;
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Time { public static float time; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

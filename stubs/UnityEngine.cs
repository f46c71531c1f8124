// A plain stand-in for Unity: the engine members that src/ calls, and a small player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record Vector3(float x, float y, float z)
{
    public static Vector3 down => new(0, -1, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public record Vector2(float x, float y) : Vector3(x, y, 0);

public class Quaternion
{
    public static Quaternion identity = new();
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static float horizontal;
    /// <summary>
    /// The axis name is ignored here, so every axis reads the value typed on the console, where
    /// Unity returns the named axis.
    /// </summary>
    public static float GetAxisRaw(string axisName) => horizontal;
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public record WaitForSeconds(float seconds);

public record Sprite(string name);

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 v) => position = new(position.x + v.x, position.y + v.y, position.z + v.z);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Component Copy() => (Component)MemberwiseClone();
}

public class Collider2D(float width, float height) : Component
{
    float width = width, height = height;
    public bool Overlaps(Collider2D other) => other != this &&
        Math.Abs(transform.position.x - other.transform.position.x) * 2 < width + other.width &&
        Math.Abs(transform.position.y - other.transform.position.y) * 2 < height + other.height;
}

public class GameObject
{
    public string name, tag;
    public Transform transform = new();
    public Component[] components;

    public GameObject(string name, string tag, Vector3 position, params Component[] components)
    {
        (this.name, this.tag, transform.position, this.components) = (name, tag, position, components);
        Array.ForEach(components, c => c.gameObject = this);
    }

    /// <summary>
    /// Only this object's own components are searched, unlike Unity, which also searches its
    /// children.
    /// </summary>
    public T GetComponentInChildren<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject FindWithTag(string tag) => Engine.objects.Find(o => o.tag == tag);
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Engine.Run(routine);

    /// <summary>
    /// The object is removed at once, where Unity defers destruction to the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => Engine.objects.Remove(obj);

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        Engine.Enter(new GameObject(original.name, original.tag, position, original.components.Select(c => c.Copy()).ToArray()));
}

public static class Engine
{
    public static List<GameObject> objects = new();
    public static (string name, Func<GameObject[]> build)[] scenes;
    public static int active;
    static List<(IEnumerator routine, double due)> coroutines = new();
    static double time;

    public static void Send(GameObject obj, string message, params object[] args)
    {
        Array.ForEach(obj.components, c => c.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args));
    }

    public static void Enter(params GameObject[] entering)
    {
        objects.AddRange(entering);
        Array.ForEach(entering, o => Send(o, "Awake"));
        Array.ForEach(entering, o => Send(o, "Start"));
    }

    public static void Load(int index)
    {
        objects.Clear();
        coroutines.Clear();
        active = index;
        Enter(scenes[index].build());
    }

    public static void Run(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            coroutines.Add((routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        time += deltaTime;
        objects.ToList().ForEach(o => Send(o, "Update"));
        foreach (var c in coroutines.Where(c => c.due <= time).ToList())
        {
            coroutines.Remove(c);
            Run(c.routine);
        }
        var boxes = objects.Select(o => o.GetComponentInChildren<Collider2D>()).Where(b => b != null).ToList();
        foreach (var a in boxes)
        {
            // OnTriggerEnter2D is sent on every frame the boxes overlap, not only on the first
            // frame of contact as in Unity.
            boxes.Where(a.Overlaps).ToList().ForEach(b => Send(a.gameObject, "OnTriggerEnter2D", b));
        }
    }
}

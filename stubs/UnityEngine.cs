// Stand-in for the Unity engine: only the members that the scripts and example/Player.cs call.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;
using N = System.Numerics.Vector3;

namespace UnityEngine;

public enum KeyCode { LeftArrow, RightArrow, UpArrow, DownArrow, Equals, KeypadPlus, Minus, KeypadMinus, O, C, S, F }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    internal N n => new(x, y, z);
    internal Vector3(N v) : this(v.X, v.Y, v.Z) { }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.n + b.n);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.n - b.n);
    public static Vector3 operator *(Vector3 a, float d) => new(a.n * d);
    public static float Distance(Vector3 a, Vector3 b) => N.Distance(a.n, b.n);
    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        float distance = Distance(current, target);
        return distance == 0 || distance <= maxDistanceDelta ? target : current + (target - current) * (maxDistanceDelta / distance);
    }
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public static class Time
{
    /// <summary>
    /// Settable here; Unity's deltaTime is read-only, set by the engine.
    /// </summary>
    public static float deltaTime;
}

public static class Input
{
    public static KeyCode key;
    public static bool down;
    /// <summary>
    /// Only one key counts as held here, unlike Unity, which tracks every pressed key.
    /// </summary>
    public static bool GetKey(KeyCode k) => key == k;
    public static bool GetKeyDown(KeyCode k) => down && key == k;
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public class Transform
{
    public Vector3 position, forward = new(0, 0, 1);
    public void LookAt(Vector3 target) => forward = new(N.Normalize((target - position).n));
    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var rotation = Quaternion.CreateFromAxisAngle(N.Normalize(axis.n), angle * MathF.PI / 180);
        position = point + new Vector3(N.Transform((position - point).n, rotation));
        forward = new(N.Transform(forward.n, rotation));
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Animator : MonoBehaviour
{
    public string state = "";
    public void Play(string stateName) => state = stateName;
}

public class GameObject
{
    public Transform transform = new();
    List<MonoBehaviour> components = new();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
    /// <summary>
    /// A missing method is skipped silently, whereas Unity's SendMessage by default logs an error
    /// when nothing receives it.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

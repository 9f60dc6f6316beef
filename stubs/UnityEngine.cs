/**
 * Stand-in for the Unity engine, which is not rebuilt: just what the scripts and the example call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum SendMessageOptions
{
    DontRequireReceiver
}

public record struct Vector2(float x, float y)
{
    public static Vector2 zero => default;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => default;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

    /** Eases exponentially over one frame. */
    public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
    {
        // This stub ignores the incoming currentVelocity, which Unity's damped spring uses, and
        // moves a fixed share of the gap.
        float share = 1 - MathF.Exp(-Time.deltaTime / smoothTime);
        Vector3 step = target - current;
        step = new Vector3(step.x * share, step.y * share, step.z * share);
        currentVelocity = new Vector3(step.x / Time.deltaTime, step.y / Time.deltaTime, step.z / Time.deltaTime);
        return current + step;
    }
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
}

public static class Time
{
    public static float deltaTime = 1 / 60f;
}

public static class Screen
{
    public static int width = 1920, height = 1080;
}

public class GameObject
{
    public string tag;
    public readonly Transform transform;
    private readonly List<Component> _components = new();

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        _components.Add(component);
        return component;
    }

    /// <summary>
    /// The options argument is ignored, and its default differs from Unity's RequireReceiver.
    /// </summary>
    public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.DontRequireReceiver)
    {
        foreach (Component component in _components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public static implicit operator bool(Component component) => component is not null;
}

public class Transform : Component
{
    public Vector3 position;
    /// <summary>
    /// A plain field: unlike Unity, setting it does not make the child follow its parent's
    /// position.
    /// </summary>
    public Transform parent;
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

/** Orthographic, looking along +z. */
public class Camera : Component
{
    public static Camera main;
    public float orthographicSize = 5;

    private float Height => 2 * orthographicSize;
    private float Width => Height * Screen.width / Screen.height;

    public Vector3 WorldToViewportPoint(Vector3 position)
    {
        Vector3 offset = position - transform.position;
        return new Vector3(offset.x / Width + 0.5f, offset.y / Height + 0.5f, offset.z);
    }

    public Vector3 ViewportToWorldPoint(Vector3 position) =>
        transform.position + new Vector3((position.x - 0.5f) * Width, (position.y - 0.5f) * Height, position.z);
}

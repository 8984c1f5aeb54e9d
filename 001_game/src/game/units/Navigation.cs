using UnityEngine;
using System.Collections.Generic;
using Pathfinding;

namespace game {

/// <summary>
/// A position a unit heads for, or none.
/// </summary>
public class GoalPosition
{
    Vector3 pos;
    bool is_set;

    public void Set(Vector3 p)
    {
        pos = p;
        is_set = true;
    }

    public Vector3 Get()
    {
        return pos;
    }

    public bool Empty()
    {
        return !is_set;
    }

    public void Unset()
    {
        is_set = false;
    }
}

/// <summary>
/// The path a unit follows, as the seeker found it, or none.
/// </summary>
public class NavPath
{
    public Path path;
    public int next_waypoint;

    public void Set(Path p)
    {
        path = p;
        next_waypoint = 0;
    }

    public bool Empty()
    {
        return path == null;
    }

    public bool IsValid()
    {
        return path != null && !path.error && next_waypoint < path.vectorPath.Count;
    }

    public void Release()
    {
        path = null;
        next_waypoint = 0;
    }
}

/// <summary>
/// A stack holding at most CAPACITY items; a push onto a full stack drops the oldest.
/// </summary>
public class FixedStack<T>
{
    public const int CAPACITY = 16;
    List<T> items = new List<T>();

    public int Count { get { return items.Count; } }

    public void Push(T v)
    {
        if (items.Count == CAPACITY) {
            items.RemoveAt(0);
        }
        items.Add(v);
    }

    public T Pop()
    {
        var v = items[items.Count - 1];
        items.RemoveAt(items.Count - 1);
        return v;
    }
}

/// <summary>
/// A note sent to a unit (by scripts or other units).
/// </summary>
public struct Message
{
    public string text;
    public GameObject sender;
}

/// <summary>
/// A queued target of a unit's actions: an object or a point.
/// </summary>
public struct ActionTarget
{
    public GameObject obj;
    public Vector3 pos;
}

}

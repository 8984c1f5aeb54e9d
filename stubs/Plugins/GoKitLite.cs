// Stands in for the GoKitLite tween library (Prime31) and its easing functions: a plain stand-in, only the members the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Prime31.GoKitLite
{
  /// The singleton ticker: its Update moves every tween by Time.deltaTime.
  public class GoKitLite : MonoBehaviour
  {
    public class Tween
    {
      public int id;
      internal Transform transform;
      internal float duration;
      internal float delay;
      internal float elapsed;
      internal Func<float, float, float> easeFunction;
      internal Action<Transform, float> action;
      internal Action<Transform> onComplete;
      internal bool finished;

      public Tween setCompletionHandler(Action<Transform> onComplete)
      {
        this.onComplete = onComplete;
        return this;
      }

      /// Advances by dt after the delay and applies the eased fraction; true once at the end.
      internal bool tick(float dt)
      {
        if (delay > 0)
        {
          delay -= dt;
          if (delay > 0)
            return false;
          dt = -delay;
          delay = 0;
        }
        elapsed = Math.Min(elapsed + dt, duration);
        action(transform, duration > 0 ? easeFunction(elapsed, duration) : 1f);
        return elapsed >= duration;
      }
    }

    static GoKitLite _instance;
    static int lastId;
    List<Tween> tweens = new List<Tween>();

    public static GoKitLite instance
    {
      get
      {
        if (_instance == null)
          _instance = new GameObject("GoKitLite").AddComponent<GoKitLite>();
        return _instance;
      }
    }

    protected void Update()
    {
      float dt = Time.deltaTime;
      foreach (var t in tweens.ToArray())
      {
        if (!t.finished && t.tick(dt))
          finish(t, true);
      }
    }

    void finish(Tween t, bool complete)
    {
      tweens.Remove(t);
      t.finished = true;
      if (complete && t.onComplete != null)
        t.onComplete(t.transform);
    }

    /// Calls action(trans, eased fraction 0..1) every frame for duration seconds, after delay.
    public Tween customAction(Transform trans, float duration, Action<Transform, float> action, float delay = 0, Func<float, float, float> easeFunction = null)
    {
      var t = new Tween {
        id = ++lastId, transform = trans, duration = duration, delay = delay, action = action,
        easeFunction = easeFunction ?? ((e, d) => e / d),
      };
      tweens.Add(t);
      return t;
    }

    /// Turns the rotation's Euler angles from their value when the tween starts to targetRotation.
    public Tween rotationTo(Transform trans, float duration, Vector3 targetRotation, float delay = 0, Func<float, float, float> easeFunction = null)
    {
      bool started = false;
      Vector3 start = Vector3.zero;
      return customAction(trans, duration, (tfm, f) => {
        if (!started)
        {
          start = tfm.rotation.eulerAngles;
          started = true;
        }
        tfm.rotation = Quaternion.Euler(start + (targetRotation - start) * f);
      }, delay, easeFunction);
    }

    /// Removes the tween; bringToCompletion first applies its end and calls its completion handler.
    public bool stopTween(int id, bool bringToCompletion)
    {
      var t = tweens.Find(x => x.id == id);
      if (t == null)
        return false;
      if (bringToCompletion)
      {
        t.delay = 0;
        t.tick(t.duration);
      }
      finish(t, bringToCompletion);
      return true;
    }

    public void stopAllRefs(Transform trans, bool bringToCompletion)
    {
      foreach (var t in tweens.Where(x => x.transform == trans).ToArray())
        stopTween(t.id, bringToCompletion);
    }
  }

  /// A timeline: each tween is made when its start time is reached; run start() as a coroutine.
  public class TweenFlow
  {
    List<KeyValuePair<float, Func<GoKitLite.Tween>>> items = new List<KeyValuePair<float, Func<GoKitLite.Tween>>>();
    List<GoKitLite.Tween> running = new List<GoKitLite.Tween>();
    Action onComplete;
    bool stopped;

    public TweenFlow add(float startsAt, Func<GoKitLite.Tween> actionTween)
    {
      items.Add(new KeyValuePair<float, Func<GoKitLite.Tween>>(startsAt, actionTween));
      return this;
    }

    public TweenFlow setCompletionHandler(Action onComplete)
    {
      this.onComplete = onComplete;
      return this;
    }

    /// Ends when every tween has finished, then calls the completion handler (not after stop).
    public IEnumerator start()
    {
      var order = items.OrderBy(x => x.Key).ToList();
      float elapsed = 0;
      int next = 0;
      while (true)
      {
        while (next < order.Count && order[next].Key <= elapsed)
          running.Add(order[next++].Value());
        if (next == order.Count && running.All(t => t.finished))
          break;
        yield return null;
        if (stopped)
          yield break;
        elapsed += Time.deltaTime;
      }
      if (onComplete != null)
        onComplete();
    }

    /// Stops the started tweens (bringing them to their end if asked); the rest never start.
    public void stop(bool bringToCompletion)
    {
      stopped = true;
      foreach (var t in running)
      {
        if (!t.finished)
          GoKitLite.instance.stopTween(t.id, bringToCompletion);
      }
    }
  }
}

namespace GoKitLiteEasing
{
  /// Easing functions: (elapsed, duration) to the eased fraction.
  public static class Quadratic
  {
    public static float EaseIn(float t, float d)
    {
      return (t /= d) * t;
    }

    public static float EaseOut(float t, float d)
    {
      return -1 * (t /= d) * (t - 2);
    }
  }
}

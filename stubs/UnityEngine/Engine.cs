// Stand-in for the Unity player loop: Engine steps frames (script messages, coroutines, destroy), Time, Coroutine and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	// The host and the tests drive the game through this class: Step() runs one frame.
	public static class Engine
	{
		// Seconds of game time per frame (Time.captureFramerate, when set, wins).
		public static float frameTime = 1f / 30f;
		// Exceptions thrown by script messages and coroutines; like Unity, they are logged and the frame goes on.
		public static readonly List<Exception> exceptions = new List<Exception>();
		// Set by Application.Quit.
		public static bool quitRequested;

		internal static readonly HashSet<GameObject> objects = new HashSet<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Object> destroy_queue = new List<Object>();
		internal static readonly List<Component> tickers = new List<Component>();

		public static void Run(int frames)
		{
			for (int i = 0; i < frames; i++)
				Step();
		}

		// One frame: Start (once), FixedUpdate, Update, coroutines, LateUpdate, engine components,
		// OnRenderObject, end-of-frame coroutines, then the Destroy calls of the frame take effect.
		public static void Step()
		{
			Time.Advance();
			behaviours.RemoveAll(b => b.destroyed);
			var live = behaviours.ToArray();
			foreach (var b in live)
				if (b.on && !b.started && !b.destroyed)
				{
					b.started = true;
					Send(b, "Start");
				}
			Broadcast(live, "FixedUpdate");
			Broadcast(live, "Update");
			RunCoroutines(false);
			Broadcast(live, "LateUpdate");
			tickers.RemoveAll(c => c.destroyed);
			foreach (var c in tickers.ToArray())
				if (!c.destroyed && c.gameObject.activeInHierarchy)
					c.Tick(Time.deltaTime);
			Broadcast(live, "OnRenderObject");
			RunCoroutines(true);
			FlushDestroy();
		}

		static void Broadcast(MonoBehaviour[] live, string message)
		{
			foreach (var b in live)
				if (b.on && b.started && !b.destroyed)
					Send(b, message);
		}

		static void RunCoroutines(bool end_of_frame)
		{
			foreach (var c in coroutines.ToArray())
				if (!c.done && c.Ready(end_of_frame))
					c.MoveNext();
			coroutines.RemoveAll(c => c.done);
		}

		static void FlushDestroy()
		{
			while (destroy_queue.Count > 0)
			{
				var all = destroy_queue.ToArray();
				destroy_queue.Clear();
				foreach (var o in all)
					o.DoDestroy();
			}
		}

		// Clears the scene between tests: every object is dropped (no messages), time restarts at 0.
		public static void Reset()
		{
			foreach (var go in new List<GameObject>(objects))
			{
				go.destroyed = true;
				foreach (var c in go.components)
					c.destroyed = true;
			}
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			destroy_queue.Clear();
			tickers.Clear();
			exceptions.Clear();
			Camera.all.Clear();
			Resources.cache.Clear();
			quitRequested = false;
			Time.Restart();
		}

		static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

		// Calls a message method by name on the most-derived type declaring it, public or not; with an
		// argument (SendMessage) a one-parameter method is preferred.
		internal static void Send(MonoBehaviour b, string name, object arg = null)
		{
			var key = (b.GetType(), name, arg != null);
			if (!methods.TryGetValue(key, out var m))
			{
				int want = arg != null ? 1 : 0;
				for (var t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (mi.Name == name && mi.GetParameters().Length <= want)
						{
							m = mi;
							if (mi.GetParameters().Length == want)
								break;
						}
				methods[key] = m;
			}
			if (m == null)
				return;
			try
			{
				var result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg });
				// Unity runs a message declared as IEnumerator (e.g. IEnumerator Start) as a coroutine.
				if (result is IEnumerator e)
					b.StartCoroutine(e);
			}
			catch (TargetInvocationException ex)
			{
				Fail(ex.InnerException);
			}
		}

		internal static void Fail(Exception e)
		{
			exceptions.Add(e);
			Debug.LogException(e);
		}
	}

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;
		// When above 0, each frame advances time by 1/captureFramerate instead of Engine.frameTime.
		public static int captureFramerate { get; set; }

		internal static void Advance()
		{
			frameCount++;
			deltaTime = (captureFramerate > 0 ? 1f / captureFramerate : Engine.frameTime) * timeScale;
			time += deltaTime;
		}

		internal static void Restart()
		{
			time = 0;
			deltaTime = 0;
			frameCount = 0;
			timeScale = 1f;
			captureFramerate = 0;
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	// A running routine: a stack of nested IEnumerators and what the top one waits for.
	public sealed class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		object wait;
		float wait_until;
		int yield_frame;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		// Resumes no earlier than the next frame (end-of-frame waits: this frame's end).
		internal bool Ready(bool end_of_frame)
		{
			if (wait is WaitForEndOfFrame)
				return end_of_frame;
			if (end_of_frame || Time.frameCount <= yield_frame)
				return false;
			if (wait is WaitForSeconds)
				return Time.time >= wait_until;
			if (wait is Coroutine c)
				return c.done;
			return true;
		}

		internal void MoveNext()
		{
			try
			{
				while (!done)
				{
					var top = stack.Peek();
					if (!top.MoveNext())
					{
						stack.Pop();
						if (stack.Count == 0)
						{
							done = true;
							owner.coroutines.Remove(this);
						}
						continue;
					}
					if (top.Current is IEnumerator nested)
					{
						stack.Push(nested);
						continue;
					}
					wait = top.Current;
					yield_frame = Time.frameCount;
					if (wait is WaitForSeconds w)
						wait_until = Time.time + w.seconds;
					return;
				}
			}
			catch (Exception e)
			{
				done = true;
				owner.coroutines.Remove(this);
				Engine.Fail(e);
			}
		}
	}
}

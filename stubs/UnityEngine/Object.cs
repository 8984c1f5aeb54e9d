// Stand-in for Unity's Object, Component, Behaviour and MonoBehaviour: null semantics, Destroy, Instantiate, messages, MissingReferenceException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int next_id;
		int instance_id = ++next_id;
		internal bool destroyed;
		internal bool destroy_pending;

		public virtual string name { get; set; }

		public int GetInstanceID() { return instance_id; }

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b))
				return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return o is Object u ? this == u : o == null && destroyed; }
		public override int GetHashCode() { return instance_id; }
		public override string ToString() { return (name ?? "") + " (" + GetType().FullName + ")"; }

		// Takes effect at the end of the current frame (Engine.Step), as in Unity.
		public static void Destroy(Object o)
		{
			if (IsNull(o) || o.destroy_pending)
				return;
			o.destroy_pending = true;
			Engine.destroy_queue.Add(o);
		}

		internal virtual void DoDestroy() { destroyed = true; }

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

		public static Object Instantiate(Object original)
		{
			if (original is GameObject go)
				return Cloner.Clone(go);
			if (original is Component c)
			{
				var copy = Cloner.Clone(c.gameObject);
				return copy.components[c.gameObject.components.IndexOf(c)];
			}
			var o = (Object)Cloner.ShallowCopy(original);
			o.instance_id = ++next_id;
			return o;
		}
	}

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject { get { return Live().go; } }
		public Transform transform { get { return Live().go.transform; } }
		/// <summary>
		/// Unity throws MissingReferenceException when a destroyed component is used. Here name,
		/// tag and the GetComponent calls skip Live() and still answer through go.
		/// </summary>
		public override string name { get { return go.name; } set { go.name = value; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }

		// Unity 4 shortcut properties.
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public T[] GetComponents<T>() { return go.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return go.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }

		internal override void DoDestroy()
		{
			if (destroyed)
				return;
			// Destroying a Transform here destroys its whole GameObject. Unity refuses and logs an
			// error telling the caller to destroy the GameObject instead.
			if (this is Transform)
			{
				go.DoDestroy();
				return;
			}
			OnDestroying();
			destroyed = true;
			go.components.Remove(this);
		}

		// Using a component of a destroyed object throws, as in Unity.
		internal Component Live()
		{
			if (destroyed)
				throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
			return this;
		}

		internal virtual void OnDestroying() { }
		// Called once per frame by Engine.Step for live components (particles, animators).
		internal virtual void Tick(float dt) { }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value)
					return;
				_enabled = value;
				Refresh();
			}
		}
		internal virtual void Refresh() { }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, on;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		// Awake when the object first becomes active, then OnEnable/OnDisable as the behaviour goes live or not.
		internal override void Refresh()
		{
			if (destroyed)
				return;
			bool active = go.activeInHierarchy;
			if (active && !awoken)
			{
				awoken = true;
				Engine.Send(this, "Awake");
				if (destroyed)
					return;
			}
			bool live = enabled && go.activeInHierarchy;
			if (live && !on)
			{
				on = true;
				Engine.Send(this, "OnEnable");
			}
			else if (!live && on)
			{
				on = false;
				Engine.Send(this, "OnDisable");
			}
			if (!go.activeInHierarchy)
				StopAllCoroutines();
		}

		internal override void OnDestroying()
		{
			if (on)
			{
				on = false;
				Engine.Send(this, "OnDisable");
			}
			StopAllCoroutines();
			if (awoken)
				Engine.Send(this, "OnDestroy");
		}

		/// <summary>
		/// This stub starts the routine even when the object is inactive. Unity refuses to start a
		/// coroutine on an inactive GameObject and reports an error.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine(this, routine);
			coroutines.Add(c);
			Engine.coroutines.Add(c);
			c.MoveNext();
			return c;
		}

		public void StopCoroutine(Coroutine c)
		{
			if (c == null)
				return;
			c.done = true;
			coroutines.Remove(c);
		}

		public void StopAllCoroutines()
		{
			foreach (var c in coroutines)
				c.done = true;
			coroutines.Clear();
		}
	}

	public class MissingReferenceException : SystemException
	{
		public MissingReferenceException(string message) : base(message) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type t) { m_Type0 = t; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menu) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute
	{
		public readonly float min, max;
		public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
	}

	// Copies a GameObject tree as a new root: components of the same types with fields copied shallowly
	// (engine components: all fields; script components: the fields Unity serializes); fields that
	// pointed into the source tree are re-pointed at the copy's counterpart.
	static class Cloner
	{
		public static GameObject Clone(GameObject src)
		{
			var map = new Dictionary<Object, Object>();
			var copy = CopyTree(src, null, map);
			foreach (var kv in map)
				if (kv.Key is Component sc && !(sc is Transform))
					CopyFields(sc, (Component)kv.Value, map);
			copy.RefreshTree();
			return copy;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			// The copy keeps the source's name unchanged. Unity appends "(Clone)" to the name of
			// an instantiated object.
			var go = new GameObject(src.name);
			map[src] = go;
			go.layer = src.layer;
			go.tag = src.tag;
			go.active_self = src.activeSelf;
			var t = go.transform;
			map[src.transform] = t;
			t.SetParentRaw(parent);
			t.localPosition = src.transform.localPosition;
			t.localRotation = src.transform.localRotation;
			t.localScale = src.transform.localScale;
			foreach (var c in src.components)
			{
				if (c is Transform)
					continue;
				var nc = (Component)Activator.CreateInstance(c.GetType(), true);
				go.Attach(nc);
				map[c] = nc;
			}
			foreach (var child in src.transform.children.ToArray())
				CopyTree(child.gameObject, t, map);
			return go;
		}

		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			for (var type = src.GetType(); type != typeof(Component) && type != null; type = type.BaseType)
			{
				if (type == typeof(MonoBehaviour))
					continue;
				bool engine = type.Assembly == typeof(Object).Assembly;
				foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute), false) || !engine && (f.IsInitOnly || !f.IsPublic && !f.IsDefined(typeof(SerializeField))))
						continue;
					f.SetValue(dst, Map(f.GetValue(src), map));
				}
			}
		}

		static object Map(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o && map.TryGetValue(o, out var mapped))
				return mapped;
			if (v is Object[] arr)
			{
				var copy = (Object[])arr.Clone();
				for (int i = 0; i < copy.Length; i++)
					copy[i] = (Object)Map(copy[i], map);
				return copy;
			}
			return v;
		}

		public static object ShallowCopy(object o)
		{
			return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
		}
	}
}

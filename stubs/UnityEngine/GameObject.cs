// Stand-in for Unity's GameObject: holds its components and Transform, active state, layer and tag.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active_self = true;
		// Root of a prefab loaded by Resources: its scripts never run, only its copies do.
		internal bool asset;
		readonly Transform _transform;

		public int layer { get; set; }
		/// <summary>
		/// Any string is accepted as a tag here. Unity throws when a tag is set that is not defined
		/// in the project.
		/// </summary>
		public string tag { get; set; } = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			_transform = new Transform();
			Attach(_transform);
			Engine.objects.Add(this);
		}

		public Transform transform { get { return _transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active_self; } }
		public bool activeInHierarchy
		{
			get { return !asset && active_self && (_transform.parent == null || _transform.parent.gameObject.activeInHierarchy); }
		}

		// Unity 4 shortcut properties.
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public void SetActive(bool value)
		{
			if (active_self == value)
				return;
			active_self = value;
			RefreshTree();
		}

		// Brings every behaviour of the subtree in line with its live state (Awake, OnEnable, OnDisable).
		internal void RefreshTree()
		{
			foreach (var c in components.ToArray())
				if (c is Behaviour b)
					b.Refresh();
			foreach (var child in _transform.children.ToArray())
				child.gameObject.RefreshTree();
		}

		internal void Attach(Component c)
		{
			c.go = this;
			components.Add(c);
			if (c is MonoBehaviour mb)
				Engine.behaviours.Add(mb);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type0) == null)
					AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			if (c is Behaviour b)
				b.Refresh();
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t)
					return t;
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public T[] GetComponents<T>()
		{
			var res = new List<T>();
			foreach (var c in components)
				if (c is T t)
					res.Add(t);
			return res.ToArray();
		}

		// Depth first from this object; inactive descendants are skipped unless asked for.
		public T GetComponentInChildren<T>(bool includeInactive = false)
		{
			var all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var res = new List<T>();
			Collect(this, res, includeInactive);
			return res.ToArray();
		}

		static void Collect<T>(GameObject go, List<T> res, bool inactive)
		{
			foreach (var c in go.components)
				if (c is T t)
					res.Add(t);
			foreach (var child in go._transform.children)
				if (inactive || child.gameObject.active_self)
					Collect(child.gameObject, res, inactive);
		}

		public T GetComponentInParent<T>()
		{
			for (var t = _transform; t != null; t = t.parent)
			{
				var c = t.gameObject.GetComponent<T>();
				if (c != null)
					return c;
			}
			return default(T);
		}

		/// <summary>
		/// If no behaviour has a matching method, this stub does nothing. Unity's default
		/// SendMessage logs an error when no receiver is found.
		/// </summary>
		public void SendMessage(string method, object value = null)
		{
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour mb)
					Engine.Send(mb, method, value);
		}

		// Children first, then this object's components (OnDisable, OnDestroy), then this object.
		internal override void DoDestroy()
		{
			if (destroyed)
				return;
			foreach (var child in _transform.children.ToArray())
				child.gameObject.DoDestroy();
			foreach (var c in components.ToArray())
			{
				if (c is Transform)
					continue;
				c.OnDestroying();
				c.destroyed = true;
			}
			_transform.SetParentRaw(null);
			_transform.destroyed = true;
			destroyed = true;
			Engine.objects.Remove(this);
		}
	}
}

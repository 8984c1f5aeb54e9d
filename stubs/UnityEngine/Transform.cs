// Stand-in for Unity's Transform: the parent/child tree and local/world position, rotation and scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Keeps a parent/child tree of transforms, each storing local position, rotation and scale,
	/// and derives world values by walking up the parents on every read. Reparenting moves the
	/// transform between the parents' child lists; SetParent also refreshes the object's tree.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		internal Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 lp;
		Quaternion lr = Quaternion.identity;
		Vector3 ls = Vector3.one;
		// The place is read and written only through these, so a destroyed object's transform throws.
		Vector3 local_position { get { Live(); return lp; } set { Live(); lp = value; } }
		Quaternion local_rotation { get { Live(); return lr; } set { Live(); lr = value; } }
		Vector3 local_scale { get { Live(); return ls; } set { Live(); ls = value; } }

		public Vector3 localPosition { get { return local_position; } set { local_position = value; } }
		public Quaternion localRotation { get { return local_rotation; } set { local_rotation = value; } }
		public Vector3 localScale { get { return local_scale; } set { local_scale = value; } }

		public Vector3 position
		{
			get { return _parent == null ? local_position : _parent.TransformPoint(local_position); }
			set { local_position = _parent == null ? value : _parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return _parent == null ? local_rotation : _parent.rotation * local_rotation; }
			set { local_rotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 lossyScale
		{
			get { return _parent == null ? local_scale : Vector3.Scale(_parent.lossyScale, local_scale); }
		}

		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }

		/// <summary>
		/// This applies the whole lossy scale before the whole rotation, so it matches Unity, which
		/// scales and rotates level by level, when every ancestor's scale is uniform.
		/// </summary>
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			var s = lossyScale;
			var v = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
		}

		static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

		public void LookAt(Vector3 target) { LookAt(target, Vector3.up); }
		public void LookAt(Vector3 target, Vector3 worldUp)
		{
			var dir = target - position;
			if (dir.sqrMagnitude > 0)
				rotation = Quaternion.LookRotation(dir, worldUp);
		}

		public Transform parent
		{
			get { return _parent; }
			set { SetParent(value, true); }
		}

		// Keeps the world position, rotation and scale when worldPositionStays, as Unity does.
		public void SetParent(Transform p, bool worldPositionStays = true)
		{
			if (p == _parent)
				return;
			var pos = position;
			var rot = rotation;
			var scale = lossyScale;
			SetParentRaw(p);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				var ps = p == null ? Vector3.one : p.lossyScale;
				local_scale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			gameObject.RefreshTree();
		}

		internal void SetParentRaw(Transform p)
		{
			if (_parent != null)
				_parent.children.Remove(this);
			_parent = p;
			if (p != null)
				p.children.Add(this);
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int i) { return children[i]; }

		// By name or by path "a/b/c" of names below this transform.
		public Transform Find(string path)
		{
			var t = this;
			foreach (var part in path.Split('/'))
			{
				Transform found = null;
				foreach (var c in t.children)
					if (c.name == part)
					{
						found = c;
						break;
					}
				if (found == null)
					return null;
				t = found;
			}
			return t;
		}

		public Transform FindChild(string path) { return Find(path); }

		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
	}
}

// Stand-in for Unity's colliders and CharacterController (shapes and bounds; a controller's move stops at boxes, no other physics), LayerMask.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		// World-space box around the collider's shape.
		public Bounds bounds { get { return new Bounds(transform.TransformPoint(LocalCenter), Vector3.Scale(LocalSize, transform.lossyScale)); } }
		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.zero; } }
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}

	// An upright capsule (along y).
	public sealed class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return new Vector3(radius * 2, Math.Max(height, radius * 2), radius * 2); } }
	}

	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public sealed class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return new Vector3(radius * 2, Math.Max(height, radius * 2), radius * 2); } }

		// The box around the controller moves until it meets the box of another object's enabled solid
		// collider (one it already overlaps does not stop it), a hair short; the moving object's
		// behaviours then get OnControllerColliderHit.
		public CollisionFlags Move(Vector3 motion)
		{
			float first = 1;
			int axis = 0;
			Collider hit = null;
			foreach (var go in Engine.objects)
				if (go != gameObject && go.activeInHierarchy)
					foreach (var c in go.components)
						if (c is Collider other && other.enabled && !other.isTrigger && !other.destroyed)
						{
							float t = Sweep(bounds, other.bounds, motion, out int a);
							if (t < first) { first = t; axis = a; hit = other; }
						}
			if (hit == null)
			{
				transform.position = transform.position + motion;
				return CollisionFlags.None;
			}
			transform.position = transform.position + motion * Math.Max(0, first - 0.001f / motion.magnitude);
			gameObject.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = hit });
			return axis != 1 ? CollisionFlags.Sides : motion.y < 0 ? CollisionFlags.Below : CollisionFlags.Above;
		}

		// Share of m after which box a, moved along m, first touches box b (and the axis it touches
		// on); 1 when it does not within m or the two already overlap.
		static float Sweep(Bounds a, Bounds b, Vector3 m, out int axis)
		{
			Vector3 lo = b.min - a.max, hi = b.max - a.min;
			float[] l = { lo.x, lo.y, lo.z }, h = { hi.x, hi.y, hi.z }, d = { m.x, m.y, m.z };
			float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
			axis = 0;
			for (int i = 0; i < 3; ++i)
			{
				if (d[i] == 0)
				{
					if (l[i] >= 0 || h[i] <= 0)
						return 1;
					continue;
				}
				float t0 = Math.Min(l[i] / d[i], h[i] / d[i]), t1 = Math.Max(l[i] / d[i], h[i] / d[i]);
				if (t0 > enter) { enter = t0; axis = i; }
				exit = Math.Min(exit, t1);
			}
			return enter >= 0 && enter < 1 && enter < exit ? enter : 1;
		}
	}

	public class ControllerColliderHit
	{
		public Collider collider { get; internal set; }
	}

	public struct LayerMask
	{
		// The project's layer names by index (Unity's built-in ones; the host may name more).
		public static readonly string[] layerNames = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null,
			null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
			null, null, null, null, null, null, null, null };

		public static int NameToLayer(string name) { return Array.IndexOf(layerNames, name); }
	}
}

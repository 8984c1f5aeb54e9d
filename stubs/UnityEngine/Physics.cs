// Stand-in for Unity's colliders and CharacterController (shapes and bounds; no physics simulation), LayerMask.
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

		// Nothing to collide with here: the whole motion is applied.
		public CollisionFlags Move(Vector3 motion)
		{
			transform.position = transform.position + motion;
			return CollisionFlags.None;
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

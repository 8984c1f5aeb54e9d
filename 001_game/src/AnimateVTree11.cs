using UnityEngine;

/// <summary>
/// Sways every vertex by the same small offset, so the whole mesh drifts as one; offsets are always
/// taken from verts_ref, never accumulated.
/// </summary>
public class AnimateVTree11 : game.AnimatedMesh
{
	protected override void Animate(Mesh mesh)
	{
		float time = time_offset + Time.time;

		float speed_x = 0.00012f;
		float speed_y = 0.00003f;

		float Sinus = Mathf.Sin(time);
		float Cosinus = Mathf.Cos(time);
		float start_rotation = 1;

		for (int i = (int)(verts.Length * 0); i < verts.Length; i++)
		{
			Vector3 v = verts_ref[i];
			v.x += start_rotation * speed_x * Sinus;
			v.y += start_rotation * speed_y * Cosinus;

			verts[i] = v;

			start_rotation = 1;
		}

		mesh.vertices = verts;
	}

}

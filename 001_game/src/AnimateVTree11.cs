/*
 * Sways every vertex of the mesh by a small sine offset in x and cosine offset in y from its
 * reference position, using the base class's vertex buffers and time offset.
 */
using UnityEngine;

public class AnimateVTree11 : game.AnimatedMesh
{
	protected override void Animate(Mesh mesh)
	{
		float time = time_offset + Time.time;

		float speed_x = 0.00012f;
		float speed_y = 0.00003f;

		float Sinus = Mathf.Sin(time);
		float Cosinus = Mathf.Cos(time);
		float k = 1;

		for (int i = verts.Length * 0; i < verts.Length; i++)
		{
			Vector3 v = verts_ref[i];
			v.x += k * speed_x * Sinus;
			v.y += k * speed_y * Cosinus;

			verts[i] = v;

			k = 1;
		}

		mesh.vertices = verts;
	}

}

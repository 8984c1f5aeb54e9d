/*
 * Sways only the later part of the vertex array: vertices from 40% of the way through get a sine x
 * and cosine y offset from their reference positions.
 */
using UnityEngine;

public class AnimateWheatV : game.AnimatedMesh
{
	protected override void Animate(Mesh mesh)
	{
		float time = time_offset + Time.time;

		float speed_x = 0.006f;
		float speed_y = 0.045f;

		float Sinus = Mathf.Sin(time);
		float Cosinus = Mathf.Cos(time);

		for (int i = (int)(verts.Length * 0.4f); i < verts.Length; i++)
		{
			Vector3 v = verts_ref[i];
			v.x += speed_y * Sinus;
			v.y += speed_x * Cosinus;

			verts[i] = v;
		}

		mesh.vertices = verts;
	}

}

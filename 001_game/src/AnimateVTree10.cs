/*
 * Shifts every vertex from 55% of verts_ref onward by the same tiny sin/cos offset (amplitude
 * 0.00008 by 0.00001) on each call and writes the array back to the mesh.
 */
using UnityEngine;

public class AnimateVTree10 : game.AnimatedMesh {
    
    protected override void Animate(Mesh mesh)
    {
		float t = time_offset + Time.time;
		float x_phase = 0.00008f;
		float y_phase = 0.00001f;
		float x_k = Mathf.Sin(t);
		float y_k = Mathf.Cos(t);
		float k = 1f;
        for(int i = (int)(verts.Length * 0.55f); i < verts.Length; i++)
        {
            Vector3 v = verts_ref[i];
            v.x += k*x_phase*x_k;
            v.y += k*y_phase*y_k;
            verts[i] = v;
			k = 1f;
        }
        mesh.vertices = verts;
    }
}

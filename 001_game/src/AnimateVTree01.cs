/*
 * Sways a tree by moving vertices rather than UVs. Animate rebuilds each vertex of the upper 60%
 * from verts_ref plus a weighted sin/cos offset and assigns the array back to the mesh. verts,
 * verts_ref and time_offset are inherited from game.AnimatedMesh.
 */
using UnityEngine;

public class AnimateVTree01 : game.AnimatedMesh {
    
    protected override void Animate(Mesh mesh)
    {
		float t = time_offset + Time.time;
		float x_phase = 0.06f;
		float y_phase = 0.0085f;
		float x_k = Mathf.Sin(t);
		float y_k = Mathf.Cos(t);
		float k = 1f;

        for(int i = (int)(verts.Length * 0.4f); i < verts.Length; i++)
        {
            Vector3 v = verts_ref[i];

            if (i % 5 == 0) k = 1f;
            if (i % 5 == 1) k = 1.2f;
            if (i % 5 == 2) k = 1.5f;
            if (i % 5 == 3) k = 1.2f;
            if (i % 5 == 4) k = 1.5f;

            if (i < 15) k = 0.5f * k;
            if (i > 14) k = 1.2f * k;
            if (i > 19) k = 1f + 0.25f * k;

            v.x += k*x_phase*x_k;
            v.y += k*y_phase*y_k;

            verts[i] = v;
			k = 1f;
        }
        mesh.vertices = verts;
    }
}

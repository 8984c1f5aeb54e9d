/*
 * Sways a tree by shifting the UVs, not the vertices, of its own mesh instance along sin/cos of
 * time. Start snapshots the original UVs into uvs_ref. Update rebuilds each moving UV from that
 * snapshot so offsets never accumulate. Visibility callbacks pause Update off-screen, and
 * OnDestroy frees the mesh copy.
 */
using UnityEngine;

public class AnimateTree : MonoBehaviour {
    Mesh mesh;
    Vector2[] uvs_ref;
    Vector2[] uvs;
	float time_offset;

    void Start()
    {
        mesh = GetComponent<MeshFilter>().mesh;
        uvs_ref = mesh.uv;
        uvs = new Vector2[uvs_ref.Length];
        System.Array.Copy(uvs_ref, uvs, uvs_ref.Length);

		time_offset = Random.Range(0, 10000);
    }

	void OnBecameInvisible()
	{
		enabled = false;
	}

	void OnBecameVisible()
	{
		enabled = true;
	}

	void OnDestroy()
	{
		if (mesh != null) Destroy(mesh);
	}

    // Update is called once per frame
    void Update() {
		float t = time_offset + Time.time;
		float x_phase = 0.01f;
		float y_phase = 0.0025f;
		float x_k = Mathf.Sin(t);
		float y_k = Mathf.Cos(t);
		float k = 1f;
        for(int i = (int)(uvs.Length * 0.4f); i < uvs.Length; i++)
        {
            Vector2 uv = Vector2.zero;
            // Only indices from 40% of the array onward move. Their weight cycles 1, 1.2, 1.5,
            // 1.2, 1 by i % 5 and is raised past indices 14 and 19: for i = 22, 1.5 × 1.2 = 1.8,
            // then 1 + 0.25 × 1.8 = 1.45.
            if (i % 5 == 0) k = 1f;
            if (i % 5 == 1) k = 1.2f;
            if (i % 5 == 2) k = 1.5f;
            if (i % 5 == 3) k = 1.2f;
            if (i % 5 == 4) k = 1f;
            if (i > 14) k = 1.2f * k;
            if (i > 19) k = 1f + 0.25f * k;

            uv.x = uvs_ref[i].x + k*x_phase*x_k;
            uv.y = uvs_ref[i].y + k*y_phase*y_k;
            uvs[i] = uv;
			k = 1f;
        }
        mesh.uv = uvs;
    }
}

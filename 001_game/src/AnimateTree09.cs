/*
 * Sways a tree by offsetting the upper 60% of its mesh-instance UVs along sin/cos of time, rebuilt
 * each frame from the UVs captured in Start, with index 0 also given a half-strength sway. It
 * pauses while off-screen and frees the mesh copy when destroyed.
 */
using UnityEngine;

public class AnimateTree09 : MonoBehaviour {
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
		float y_phase = 0.0015f;
		float x_k = Mathf.Sin(t);
		float y_k = Mathf.Cos(t);
		float k = 1f;

        for(int i = (int)(uvs.Length * 0.4f); i < uvs.Length; i++)
        {
            Vector2 uv = Vector2.zero;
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

        // Index 0 is set after the loop with a fixed weight of 0.5, so it sways at half amplitude
        // and wins over the loop when the loop started at 0. It is read unconditionally, so the
        // mesh needs at least one UV.
        Vector2 uv0 = Vector2.zero;
        uv0.x = uvs_ref[0].x + 0.5f*x_phase*x_k;
        uv0.y = uvs_ref[0].y + 0.5f*y_phase*y_k;
        uvs[0] = uv0;

        mesh.uv = uvs;
    }
}

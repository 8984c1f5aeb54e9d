/*
 * Shifts every UV from 55% of the mesh-instance array onward by one shared sin/cos offset, rebuilt
 * each frame from the UVs captured in Start. It pauses while off-screen and frees the mesh copy
 * when destroyed.
 */
using UnityEngine;

public class AnimateTree10 : MonoBehaviour {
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
		float x_phase = 0.008f;
		float y_phase = 0.001f;
		float x_k = Mathf.Sin(t);
		float y_k = Mathf.Cos(t);
        // Starts at 55% of the array, e.g. index 55 of 100 UVs, and gives each UV the same offset
        // with no per-index weight.
        for(int i = (int)(uvs.Length * 0.55f); i < uvs.Length; i++)
        {
            Vector2 uv = Vector2.zero;

            uv.x = uvs_ref[i].x + x_phase*x_k;
            uv.y = uvs_ref[i].y + y_phase*y_k;
            uvs[i] = uv;
        }

        mesh.uv = uvs;
    }
}

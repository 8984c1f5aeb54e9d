/*
 * Two wheat animators: AnimateWheat reuses AnimateWheatV's vertex sway unchanged, while
 * AnimateWheatUV leaves the vertices alone and sways a copy of the mesh's UVs over time.
 */
using UnityEngine;

public class AnimateWheat : AnimateWheatV
{
}

public class AnimateWheatUV : MonoBehaviour
{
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

		// The integer Range gives a whole-second phase from 0 to 9999, so separate instances sway
		// out of step.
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
		// Reading MeshFilter.mesh gives this object its own mesh instance, so it is destroyed
		// along with the component.
		if (mesh != null) Destroy(mesh);
	}

	void Update()
	{
		float time = time_offset + Time.time;

		float speed_x = 0.002f;
		float speed_y = 0.015f;

		float Sinus = Mathf.Sin(time);
		float Cosinus = Mathf.Cos(time);

		// Only UVs from 40% of the array onward move; with 100 UVs, indices 0 to 39 stay fixed.
		for (int i = (int)(uvs.Length * 0.4f); i < uvs.Length; i++)
		{
			Vector2 uv = Vector2.zero;
			uv.x = uvs_ref[i].x + speed_y * Sinus;
			uv.y = uvs_ref[i].y + speed_x * Cosinus;

			uvs[i] = uv;
		}

		mesh.uv = uvs;
	}
}

using UnityEngine;

namespace game
{
/// <summary>
/// Base of the vertex sway animations: keeps the mesh's original vertices (verts_ref) and a working
/// copy (verts) that Animate writes back every frame; off screen it stops.
/// </summary>
public abstract class AnimatedMesh : MonoBehaviour
{
	protected Mesh mesh;
	protected Vector3[] verts_ref;
	protected Vector3[] verts;
	protected float time_offset;

	void Start()
	{
		mesh = GetComponent<MeshFilter>().mesh;
		verts_ref = mesh.vertices;
		verts = new Vector3[verts_ref.Length];
		System.Array.Copy(verts_ref, verts, verts_ref.Length);
		// A random phase keeps neighbours from swaying in step.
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

	void Update()
	{
		Animate(mesh);
	}

	protected abstract void Animate(Mesh mesh);
}
}

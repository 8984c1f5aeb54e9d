/*
 * Scrolls the first material's main texture vertically at scroll_speed units per second, and stops
 * updating while the renderer is off-screen.
 */
using UnityEngine;

public class GolemAnim : MonoBehaviour
{
	Material mat;
	public float scroll_speed = 0.5f;

	void Start()
	{
		mat = renderer.materials[0];
	}

	void OnBecameInvisible()
	{
		enabled = false;
	}

	void OnBecameVisible()
	{
		enabled = true;
	}

	void Update()
	{
		float offset = Time.time * scroll_speed;
		mat.SetTextureOffset("_MainTex", new Vector2(0, offset));
	}
}

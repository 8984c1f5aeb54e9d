using UnityEngine;

/// <summary>
/// Draws the object's materials in the given render queue (3000 is the transparent queue).
/// </summary>
public class SetRenderQueue : MonoBehaviour
{
	public int renderQueue = 3000;

	protected virtual void OnRenderObject()
	{
		Renderer r = GetComponent<Renderer>();
		if(r == null)
			return;
		Material[] ms = r.materials;
		for(int i = 0; i < ms.Length; ++i)
			ms[i].renderQueue = renderQueue;
	}
}

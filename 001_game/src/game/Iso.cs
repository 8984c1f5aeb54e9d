using UnityEngine;

namespace game
{
/// <summary>
/// Isometric draw order: the renderers under this object are sorted by depth, nearer (smaller z)
/// drawn later.
/// </summary>
public class Iso : MonoBehaviour, IReusable, IReleasable
{
	const float ORDER_PER_UNIT = 10f;

	public void Purge()
	{
	}

	public void OnRelease()
	{
	}

	public void Apply()
	{
		int order = -(int)(transform.position.z * ORDER_PER_UNIT);
		Renderer[] rs = GetComponentsInChildren<Renderer>(true);
		for(int i = 0; i < rs.Length; ++i)
			rs[i].sortingOrder = order;
	}

	void LateUpdate()
	{
		Apply();
	}
}
}

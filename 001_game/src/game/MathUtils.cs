using UnityEngine;

namespace game
{
public static class MathUtils
{
	/// <summary>
	/// Copies the local transforms of the bone hierarchy from onto the same-named bones of to.
	/// </summary>
	public static void CopyBoneTransforms(Transform from, Transform to)
	{
		if(from == null || to == null)
			return;
		to.localPosition = from.localPosition;
		to.localRotation = from.localRotation;
		to.localScale = from.localScale;
		for(int i = 0; i < from.childCount; ++i)
		{
			Transform c = from.GetChild(i);
			CopyBoneTransforms(c, to.Find(c.name));
		}
	}
}
}

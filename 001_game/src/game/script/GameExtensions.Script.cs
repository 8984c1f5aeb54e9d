/*
 * Widens a config three-component vector into a Vector4 whose w is zero.
 */
using UnityEngine;

namespace game {
public static partial class GameExtensions
{
	public static Vector4 ToVector4(this ConfVec3 v)
	{
		return new Vector4(v.x, v.y, v.z, 0);
	}
}
}

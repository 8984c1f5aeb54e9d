using System;
using UnityEngine;

namespace game {

public static partial class GameExtensions
{
	/// <summary>
	/// The id of a limit kind for one argument (e.g. OPEN_LOCKBOX of one box): kind in the high
	/// half, argument in the low half.
	/// </summary>
	public static ulong AsId(this EnumLimit limit, uint arg)
	{
		return ((ulong)(uint)limit << 32) | arg;
	}

	/// <summary>
	/// A stamp written in local time (seconds from 1970-01-01 00:00 on the local clock) as that
	/// local date.
	/// </summary>
	public static DateTime LocalOffsetToDate(this double stamp)
	{
		return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local).AddSeconds(stamp);
	}

	public static DateTime LocalOffsetToDate(this uint stamp)
	{
		return ((double)stamp).LocalOffsetToDate();
	}

	/// <summary>
	/// The Unix stamp (universal seconds) of a date.
	/// </summary>
	public static double ToStamp(this DateTime d)
	{
		return (d.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;
	}

	/// <summary>
	/// The local date of a Unix stamp.
	/// </summary>
	public static DateTime ToDate(this double stamp)
	{
		return DateTime.UnixEpoch.AddSeconds(stamp).ToLocalTime();
	}

	/// <summary>
	/// The nearest walkable point of the navigation grid, at the point's own height.
	/// </summary>
	public static Vector3 CapNavPosition(this Vector3 pos)
	{
		var info = G.self.astar.GetNearest(pos, Pathfinding.NNConstraint.Default);
		if (info.node == null) {
			return pos;
		}
		var p = (Vector3)info.node.position;
		p.y = pos.y;
		return p;
	}

	/// <summary>
	/// Switches every collider of the object and its children.
	/// </summary>
	public static void EnableColliders(this GameObject go, bool enable)
	{
		var cs = go.GetComponentsInChildren<Collider>(true);
		for (int i = 0; i < cs.Length; ++i) {
			cs[i].enabled = enable;
		}
	}
}

}

using System.Collections.Generic;

namespace game {

/// <summary>
/// Counters the scripts keep against repeating something (a cooldown, a box opened once): each
/// limit id (EnumLimit.AsId) holds the amount added to it, and it is reached while that amount is
/// above zero.
/// </summary>
public static class Limits
{
	static Dictionary<ulong, int> values = new Dictionary<ulong, int>();

	public static bool Reached(ulong id)
	{
		int v;
		return values.TryGetValue(id, out v) && v > 0;
	}

	/// <summary>
	/// val may be negative, taking the amount back down.
	/// </summary>
	public static void Add(ulong id, int val)
	{
		int v;
		values.TryGetValue(id, out v);
		values[id] = v + val;
	}
}

}

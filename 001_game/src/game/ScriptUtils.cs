using UnityEngine;

namespace game
{
	public static class ScriptUtils
	{
		/// <summary>
		/// A path written in a location script ("arenas/arena_1") names an object under the
		/// current location's root.
		/// </summary>
		public static GameObject ResolvePath(string path)
		{
			return G.self.curr_loc.gameObject.FindChild(path);
		}
	}
}

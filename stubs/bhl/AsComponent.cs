// Stands in for the scripting runtime's lookup of a component on the agent a node runs for.
using UnityEngine;

namespace bhl {
	public static class AgentExtensions {
		/// <summary>
		/// The T component of o (a GameObject, or a component on one); null if it has none.
		/// </summary>
		public static T AsComponent<T>(this object o) where T : class {
			var go = o as GameObject;
			if (go != null)
				return go.GetComponent<T>();
			var c = o as Component;
			if (c != null)
				return c.GetComponent<T>();
			return null;
		}
	}
}

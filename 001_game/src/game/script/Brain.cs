using UnityEngine;
using bhl;

// The Brain namespace the memory code imports (Server_Memory.cs); its types live in game.Brain.
namespace Brain {}

namespace game {
/// <summary>
/// What an AI thinks with: its memory, and while a script of it runs, the context the running
/// script's memory variables resolve against (scope 3 and the inflictor's memory, scope 4).
/// </summary>
public class Brain
{
	/// <summary>
	/// Called with the final status once a script added with it ends.
	/// </summary>
	public delegate void OnCompleteCb(BHS status);

	public class Context
	{
		public MemoryScope ms;
		public WeakRef<GameObject> inflictor = new WeakRef<GameObject>();
	}

	public static Context context = new Context();

	public MemoryScope memory = new MemoryScope();
}
}

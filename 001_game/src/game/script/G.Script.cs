using UnityEngine;
using bhl;

namespace game {
public partial class G
{
	/// <summary>
	/// The script functions the game offers (every binding), registered once.
	/// </summary>
	public static GlobalScope globs;

	/// <summary>
	/// Runs the location scripts; its memory is the global memory (memory scope 1).
	/// </summary>
	public AI ai;
	public Memory memory;
	/// <summary>
	/// The player's memory (memory scope 2).
	/// </summary>
	public Memory pmemory;

	partial void StartScripting()
	{
		if(globs == null)
		{
			globs = new GlobalScope();
			BHL_AutoBindings.Register(globs);
		}
		ai = gameObject.AddComponent<AI>();
		ai.Init(new ConfScript());
		memory = gameObject.AddComponent<Memory>();
		memory.Init(ai.brain.memory);
		pmemory = gameObject.AddComponent<Memory>();
		pmemory.Init();
	}
}
}

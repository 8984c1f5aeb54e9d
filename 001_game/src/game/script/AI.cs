using System.Collections.Generic;
using UnityEngine;
using bhl;

namespace game {
/// <summary>
/// Runs the scripts of its object every frame, with the object as their agent: the main script
/// given to Init (it starts over each time it ends; an Override node runs in its place until that
/// node ends) and the scripts added on top of it, each of which runs until it ends.
/// </summary>
public class AI : BaseAI
{
	class Task
	{
		public BehaviorTreeNode root;
		public List<ConfScriptCall> src;
		public Brain.OnCompleteCb cb;
		public GameObject inflictor;
	}

	public EnumScriptState state = EnumScriptState.IDLE;
	public Brain brain { get; private set; }
	/// <summary>
	/// Events fired since the last update.
	/// </summary>
	public List<string> events = new List<string>();

	BehaviorTreeNode main;
	Task over;
	List<Task> tasks = new List<Task>();

	/// <summary>
	/// Keeps the brain (and so its memory) of an earlier Init; only the main script is replaced.
	/// </summary>
	public void Init(ConfScript script)
	{
		if(brain == null)
			brain = new Brain();
		main = script.IsEmpty() ? null : Load(script.calls);
	}

	public BehaviorTreeNode Add(ConfScript script, bool force_update = false)
	{
		return Add(script, force_update, null, null);
	}

	/// <summary>
	/// Like Add, but a script that is already running is not started again: its running root is
	/// returned.
	/// </summary>
	public BehaviorTreeNode AddUnique(ConfScript script, bool force_update = false,
		Brain.OnCompleteCb cb = null, GameObject inflictor = null)
	{
		for(int i = 0; i < tasks.Count; ++i)
		{
			if(tasks[i].src == script.calls)
				return tasks[i].root;
		}
		return Add(script, force_update, cb, inflictor);
	}

	BehaviorTreeNode Add(ConfScript script, bool force_update, Brain.OnCompleteCb cb, GameObject inflictor)
	{
		var t = new Task();
		t.root = Load(script.calls);
		t.src = script.calls;
		t.cb = cb;
		t.inflictor = inflictor;
		tasks.Add(t);
		if(force_update && Run(t))
			tasks.Remove(t);
		return t.root;
	}

	/// <summary>
	/// Stops an added script (given by the root Add returned) and drops it; its callback is not
	/// called.
	/// </summary>
	public void Remove(BehaviorTreeNode root)
	{
		for(int i = 0; i < tasks.Count; ++i)
		{
			if(tasks[i].root == root)
			{
				tasks.RemoveAt(i);
				root.stop(gameObject);
				return;
			}
		}
	}

	/// <summary>
	/// Stops the main script (and an earlier override) and runs the node of ns instead; once it
	/// ends cb gets its status and the main script starts over.
	/// </summary>
	public void Override(NodeSpec ns, Brain.OnCompleteCb cb, GameObject inflictor)
	{
		if(over != null)
			over.root.stop(gameObject);
		if(main != null)
			main.stop(gameObject);
		var call = new ConfScriptCall();
		call.func = ns.func;
		call.conf = ns.conf;
		over = new Task();
		over.root = Load(new List<ConfScriptCall> { call });
		over.cb = cb;
		over.inflictor = inflictor;
	}

	public void EventFire(string name)
	{
		events.Add(name);
	}

	public void Update()
	{
		if(stop_update)
			return;
		if(over != null)
		{
			var o = over;
			if(Run(o) && over == o)
				over = null;
		}
		else if(main != null)
			Run(main, null);
		for(int i = 0; i < tasks.Count; ++i)
		{
			var t = tasks[i];
			if(Run(t))
			{
				tasks.Remove(t);
				--i;
			}
		}
		events.Clear();
	}

	/// <summary>
	/// Stops every running script (each running node gets its deinit); they are kept and start over
	/// on the next update.
	/// </summary>
	public void Stop()
	{
		if(main != null)
			main.stop(gameObject);
		if(over != null)
			over.root.stop(gameObject);
		for(int i = 0; i < tasks.Count; ++i)
			tasks[i].root.stop(gameObject);
	}

	/// <summary>
	/// Forgets every script and event and goes back to IDLE; the brain's memory stays.
	/// </summary>
	public void Reset()
	{
		main = null;
		over = null;
		tasks.Clear();
		events.Clear();
		state = EnumScriptState.IDLE;
	}

	public override void Purge()
	{
		Stop();
		Reset();
	}

	public override void OnRelease()
	{
		Purge();
	}

	/// <summary>
	/// One tick of t; true once it has ended (its callback then has the status).
	/// </summary>
	bool Run(Task t)
	{
		var st = Run(t.root, t.inflictor);
		if(st == BHS.RUNNING)
			return false;
		if(t.cb != null)
			t.cb(st);
		return true;
	}

	/// <summary>
	/// One tick of root in this brain's context: memory scope 3 is the brain's memory, scope 4 the
	/// inflictor's memory. The context of an outer script being run is restored afterwards.
	/// </summary>
	BHS Run(BehaviorTreeNode root, GameObject inflictor)
	{
		var ctx = Brain.context;
		var prev_ms = ctx.ms;
		var prev_inflictor = ctx.inflictor.ptr;
		ctx.ms = brain.memory;
		ctx.inflictor.ptr = inflictor;
		try
		{
			return root.run(gameObject);
		}
		finally
		{
			ctx.ms = prev_ms;
			ctx.inflictor.ptr = prev_inflictor;
		}
	}

	/// <summary>
	/// The node tree of a script: its calls run one after another.
	/// </summary>
	static BehaviorTreeNode Load(List<ConfScriptCall> calls)
	{
		var root = new CallNode();
		for(int i = 0; i < calls.Count; ++i)
			root.children.Add(ToCall(calls[i]));
		return new ScriptLoader(G.globs).Load(root);
	}

	static CallNode ToCall(ConfScriptCall c)
	{
		var n = new CallNode();
		n.func = c.func;
		n.conf = c.conf;
		for(int i = 0; i < c.children.Count; ++i)
			n.children.Add(ToCall(c.children[i]));
		return n;
	}
}
}

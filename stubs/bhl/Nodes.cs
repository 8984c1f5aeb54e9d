// Stands in for the scripting runtime's behaviour-tree nodes: status, node lifecycle, visitor, values.
using System.Collections.Generic;

namespace bh { internal static class NamespaceMarker {} }

namespace bhl {
	/// <summary>
	/// Status of a node: NONE before it first runs and after it is stopped.
	/// </summary>
	public enum BHS { NONE, SUCCESS, FAILURE, RUNNING }

	public interface IBHNode {}

	public interface BehaviorVisitor {
		void push();
		void pop();
		void visit(BehaviorTreeNode node);
		void visit(BehaviorTreeInternalNode node);
	}

	/// <summary>
	/// A script value; obj holds the object handed over (e.g. a node's conf).
	/// </summary>
	public struct DynVal {
		public object obj;
	}

	public class BehaviorTreeNode : IBHNode {
		public BHS status = BHS.NONE;

		public virtual void init(object agent) {}
		public virtual BHS execute(object agent) { return BHS.SUCCESS; }
		public virtual void deinit(object agent) {}
		/// <summary>
		/// Called by the enclosing block when that block ends, for every child it started.
		/// </summary>
		public virtual void defer(object agent) {}
		public virtual string inspect(object agent) { return ""; }
		public virtual void accept(BehaviorVisitor v) { v.visit(this); }

		/// <summary>
		/// One tick: init when not already running, one execute, deinit once no longer RUNNING.
		/// </summary>
		public BHS run(object agent) {
			if (status != BHS.RUNNING)
				init(agent);
			status = execute(agent);
			if (status != BHS.RUNNING)
				deinit(agent);
			return status;
		}

		/// <summary>
		/// Stops the node from outside: a RUNNING node gets its deinit.
		/// </summary>
		public void stop(object agent) {
			if (status == BHS.RUNNING)
				deinit(agent);
			status = BHS.NONE;
		}
	}

	public class BehaviorTreeInternalNode : BehaviorTreeNode {
		public List<BehaviorTreeNode> children = new List<BehaviorTreeNode>();

		public override void accept(BehaviorVisitor v) {
			v.visit(this);
			v.push();
			foreach (var c in children)
				c.accept(v);
			v.pop();
		}
	}

	/// <summary>
	/// A block: runs its children in order and stops on FAILURE. When it ends (or is stopped) it
	/// stops a running child and defers the started children, last first.
	/// </summary>
	public class Sequence : BehaviorTreeInternalNode {
		int curr;

		public override void init(object agent) { curr = 0; }

		public override BHS execute(object agent) {
			while (curr < children.Count) {
				var st = children[curr].run(agent);
				if (st == BHS.RUNNING)
					return st;
				++curr;
				if (st == BHS.FAILURE)
					return st;
			}
			return BHS.SUCCESS;
		}

		public override void deinit(object agent) {
			int started = curr;
			if (curr < children.Count && children[curr].status == BHS.RUNNING) {
				children[curr].stop(agent);
				++started;
			}
			for (int i = started - 1; i >= 0; --i)
				children[i].defer(agent);
		}
	}

	/// <summary>
	/// A script function node whose settings are conf.
	/// </summary>
	public class ScriptNode<T> : BehaviorTreeNode where T : new() {
		public T conf = new T();
	}

	public static class Meta {
		/// <summary>
		/// The parameters a script function declares, in order.
		/// </summary>
		public class Function {
			public struct Arg {
				public string name;
				public System.Type type;
				public object def;
			}
			public List<Arg> args = new List<Arg>();

			public void Param<T>(string name, object def = null) {
				args.Add(new Arg { name = name, type = typeof(T), def = def });
			}
		}
	}
}

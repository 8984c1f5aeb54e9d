// Stands in for the scripting runtime's scope, symbols and binding delegates, and runs scripts given as data.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Interpreter {
	public delegate bhl.BehaviorTreeNode FuncNodeCreator();
	public delegate void ConfigGetter(bhl.BehaviorTreeNode n, ref bhl.DynVal v, bool reset);
	public delegate void ClassCreator(ref bhl.DynVal res);
	public delegate void FieldGetter(bhl.DynVal obj, ref bhl.DynVal res);
	public delegate void FieldSetter(ref bhl.DynVal obj, bhl.DynVal val);
}

namespace bhl {
	public class TypeRef {
		public string name;
		public TypeRef(string name) { this.name = name; }
	}

	public class Symbol {
		public string name;
		public TypeRef type;
		public Symbol(string name, TypeRef type) { this.name = name; this.type = type; }
	}

	public class FuncArgSymbol : Symbol {
		public FuncArgSymbol(string name, TypeRef type) : base(name, type) {}
	}

	/// <summary>
	/// A script function whose call is a node made by creator, with its conf reached through getter.
	/// </summary>
	public class ConfNodeSymbol : Symbol {
		public Interpreter.FuncNodeCreator creator;
		public Interpreter.ConfigGetter getter;
		public List<FuncArgSymbol> args = new List<FuncArgSymbol>();

		public ConfNodeSymbol(string name, TypeRef type, Interpreter.FuncNodeCreator creator, Interpreter.ConfigGetter getter) : base(name, type) {
			this.creator = creator;
			this.getter = getter;
		}

		public void define(FuncArgSymbol arg) { args.Add(arg); }
	}

	public class GlobalScope {
		Dictionary<string, TypeRef> types = new Dictionary<string, TypeRef>();
		Dictionary<string, Symbol> symbols = new Dictionary<string, Symbol>();

		/// <summary>
		/// The type of this name; names are resolved lazily, so a type need not be declared first.
		/// </summary>
		public TypeRef type(string name) {
			TypeRef t;
			if (!types.TryGetValue(name, out t))
				types.Add(name, t = new TypeRef(name));
			return t;
		}

		public void define(Symbol s) {
			if (symbols.ContainsKey(s.name))
				throw new Exception("Already defined: " + s.name);
			symbols.Add(s.name, s);
		}

		/// <summary>
		/// The symbol of this name, or null.
		/// </summary>
		public Symbol resolve(string name) {
			Symbol s;
			symbols.TryGetValue(name, out s);
			return s;
		}
	}

	/// <summary>
	/// A script as data: a call of func (none for a plain block) with its settings, then its
	/// children, all as one block. conf is an object whose public fields are copied onto the
	/// node's conf by name, or an IDictionary&lt;string, object&gt; of field values.
	/// </summary>
	public class CallNode {
		public string func;
		public object conf;
		public List<CallNode> children = new List<CallNode>();
	}

	/// <summary>
	/// Turns scripts given as data into node trees of the functions defined in globs.
	/// The tree's root is a Sequence: tick it with run(agent) once a frame while it is RUNNING,
	/// stop(agent) aborts it; either way its nodes get deinit and defer.
	/// </summary>
	public class ScriptLoader {
		public GlobalScope globs;

		public ScriptLoader(GlobalScope globs) { this.globs = globs; }

		public Sequence Load(CallNode script) {
			var root = Make(script) as Sequence;
			if (root == null) {
				root = new Sequence();
				root.children.Add(Make(script));
			}
			return root;
		}

		BehaviorTreeNode Make(CallNode call) {
			var fn = string.IsNullOrEmpty(call.func) ? null : MakeCall(call);
			if (fn != null && call.children.Count == 0)
				return fn;
			var block = new Sequence();
			if (fn != null)
				block.children.Add(fn);
			foreach (var c in call.children)
				block.children.Add(Make(c));
			return block;
		}

		BehaviorTreeNode MakeCall(CallNode call) {
			var sym = globs.resolve(call.func) as ConfNodeSymbol;
			if (sym == null)
				throw new Exception("Unknown function: " + call.func);
			var node = sym.creator();
			var v = new DynVal();
			sym.getter(node, ref v, true);
			if (call.conf != null)
				SetConf(v.obj, call.conf);
			return node;
		}

		static void SetConf(object conf, object src) {
			var t = conf.GetType();
			var values = src as IDictionary<string, object>;
			if (values != null) {
				foreach (var kv in values) {
					var f = t.GetField(kv.Key);
					if (f == null)
						throw new Exception("'" + t + "' has no field '" + kv.Key + "'");
					f.SetValue(conf, Convert(kv.Value, f.FieldType));
				}
				return;
			}
			foreach (var sf in src.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				var f = t.GetField(sf.Name);
				if (f != null)
					f.SetValue(conf, sf.GetValue(src));
			}
		}

		static object Convert(object val, Type type) {
			if (val == null || type.IsInstanceOfType(val))
				return val;
			if (type.IsEnum)
				return val is string ? Enum.Parse(type, (string)val) : Enum.ToObject(type, val);
			return System.Convert.ChangeType(val, type);
		}
	}
}

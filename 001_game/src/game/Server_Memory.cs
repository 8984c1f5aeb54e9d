/*
 * Provides a variant value (DynVal), a hashed variable key (VarName), a list-backed store of
 * key–value pairs (MemoryScope) and a Unity component (Memory) that wraps one store. Keys are
 * matched only by their hash n. The key's type byte picks which store handles a request, so a call
 * on one Memory can land in global memory, player memory, the current Brain context or the
 * inflictor's Memory. Memory adds defaults, config-driven sets and a flat Save/Load form that
 * keeps four numbers and a string per variable.
 */
using Brain;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

namespace game {
	[StructLayout(LayoutKind.Sequential)]
	public struct DynVal {
		public double _n;
		public double _n2;
		public double _n3;
		public double _n4;
		public string _s;
		public object _o;

		public DynVal(Vector4 v) : this() {
			this.v = v;
		}
		public DynVal(Vector3 v) : this() {
			this.v3 = v;
		}
		public DynVal(string s) : this() {
			this.s = s;
		}
		public DynVal(int n) : this() {
			this.n = n;
		}
		public DynVal(uint n) : this() {
			this.n = n;
		}
		public DynVal(float n) : this() {
			this.n = n;
		}
		public DynVal(double n) : this() {
			this.n = n;
		}
		public DynVal(bool b) : this() {
			// Booleans are stored as 1 or 0 and are read back through n or i.
			this.n = b ? 1f : 0f;
		}
		public DynVal(List<DynVal> a) : this() {
			this.a = a;
		}

		public Vector4 v {
			get { return new Vector4((float)this._n, (float)this._n2, (float)this._n3, (float)this._n4); }
			set {
				this._n = value.x;
				this._n2 = value.y;
				this._n3 = value.z;
				this._n4 = value.w;
				this._s = null;
				this._o = null;
			}
		}

		public Vector3 v3 {
			get { return new Vector3((float)this._n, (float)this._n2, (float)this._n3); }
			set {
				this._n = value.x;
				this._n2 = value.y;
				this._n3 = value.z;
				this._n4 = 0;
				this._s = null;
				this._o = null;
			}
		}

		public string s {
			get { return this._s; }
			set {
				// n is set to 0 before _s because the n setter nulls _s; reversing the order would
				// lose the string. The same holds for a below.
				this.n = 0;
				this._s = value;
				this._o = null;
			}
		}

		public List<DynVal> a {
			get { return (List<DynVal>)this._o; }
			set {
				this.n = 0;
				this._s = null;
				this._o = value;
			}
		}

		public object o {
			get { return this._o; }
			set {
				// Unlike the other setters, this clears only _n and _s and leaves _n2.._n4 as they
				// were.
				this._n = 0;
				this._s = null;
				this._o = value;
			}
		}

		public double n {
			get { return this._n; }
			set {
				// A scalar fills all four components, so reading it back through v or v3 gives the
				// same number on every axis.
				this._n = value;
				this._n2 = value;
				this._n3 = value;
				this._n4 = value;
				this._s = null;
				this._o = null;
			}
		}

		public int i {
			// Truncates toward zero: 2.9 reads as 2 and −2.9 as −2.
			get { return (int)this._n; }
			set { this.n = value; }
		}

		public override bool Equals(object obj) {
			return false;
		}
		public override int GetHashCode() {
			// Sums the truncated components with the string and object hashes.
			return (int)this._n + (int)this._n2 + (int)this._n3 + (int)this._n4 + (this._s != null ? this._s.GetHashCode() : 0) + (this._o != null ? this._o.GetHashCode() : 0);
		}

		public static DynVal zero = new DynVal(0);
		public static DynVal one = new DynVal(1);

		public static DynVal MakeList() {
			return new DynVal(new List<DynVal>());
		}

		public static DynVal MakeGeneric(object o) {
			return new DynVal() { o = o };
		}

		public string Describe() {
			if (this._s != null) {
				return "(s)" + this._s;
			} else if (this._o != null) {
				// A list shows its count; a generic object from MakeGeneric shows its own text.
				return this._o is List<DynVal> ? "(a)" + this.a.Count : "(o)" + this._o;
			} else {
				// Example: a stored 3 prints as (n)3;3;3;3, since scalars fill all four slots.
				return "(n)" + this._n + ";" + this._n2 + ";" + this._n3 + ";" + this._n4;
			}
		}

		public override string ToString() {
			if (this._s != null) {
				return this._s.ToString();
			} else if (this._o != null) {
				return "<LIST>";
			} else {
				return "" + this._n + ";" + this._n2 + ";" + this._n3 + ";" + this._n4;
			}
		}

		public static bool operator ==(DynVal a, DynVal b) {
			// _s is compared by string value and _o by reference, so two distinct lists with the
			// same contents are unequal.
			return a._n == b._n && a._n2 == b._n2 && a._n3 == b._n3 && a._n4 == b._n4 && a._s == b._s && a._o == b._o;
		}
		public static bool operator !=(DynVal a, DynVal b) {
			return !(a == b);
		}

		public static implicit operator DynVal(double v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(float v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(bool v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(Vector4 v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(Vector3 v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(string v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(int v) {
			return new DynVal(v);
		}
		public static implicit operator DynVal(uint v) {
			return new DynVal(v);
		}

		public static implicit operator float(DynVal v) {
			return (float)v.n;
		}
		public static implicit operator double(DynVal v) {
			return v.n;
		}
		public static implicit operator int(DynVal v) {
			return v.i;
		}
		public static implicit operator uint(DynVal v) {
			return (uint)v.n;
		}
		public static implicit operator Vector4(DynVal v) {
			return v.v;
		}
		public static implicit operator Vector3(DynVal v) {
			return v.v3;
		}
		public static implicit operator string(DynVal v) {
			return v.s;
		}
		public static implicit operator List<DynVal>(DynVal v) {
			return v.a;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct VarName {
		public byte type;
		public uint n;
		public string s;

		public VarName(byte type, uint n, string s = "") {
			this.type = type;
			// A non-empty name overrides the number passed in with its CRC20 hash. An empty name
			// keeps n, and an n of 0 makes the key empty.
			if (s.Length > 0) {
				n = Hash.CRC20(s);
			}
			this.n = n;
			this.s = s;
		}

		public VarName(uint n, string s) {
			this.type = 0;
			this.n = n;
			// Here the number wins, and the name is hashed only when n is 0.
			if (this.n == 0) {
				this.n = Hash.CRC20(s);
			}
			this.s = s;
		}

		public VarName(string s) : this(0, 0, s) {
		}

		public bool IsEmpty() { return this.n == 0; }
		public string Describe() {
			return this.s + "(" + this.n + ")";
		}

		public static implicit operator VarName(ConfVarName c) {
			return new VarName(c.type, c.n, c.s);
		}
	}

	public class MemoryScope {
		public struct KeyVal {
			public VarName key;
			public DynVal val;
		}
		public List<KeyVal> vars = new List<KeyVal>();

		public MemoryScope() {
		}

		/// <summary>
		/// Type 0 is this scope, 1 is global memory, 2 is player memory, 3 is the Brain context's
		/// scope, and 4 is the Memory on the context's inflictor object; any other type returns
		/// null.
		/// </summary>
		public static MemoryScope GetScope(MemoryScope self, VarName key) {
			if (key.type == 0) {
				return self;
			}
			if (key.type == 1) {
				return G.self.memory.scope;
			}
			if (key.type == 2) {
				return G.self.pmemory.scope;
			}
			if (key.type == 3) {
				var ctx = Brain.context;
				return ctx.ms;
			}
			if (key.type == 4) {
				var inflicter_go = Brain.context.inflictor.ptr;
				var im = inflicter_go.GetComponent<Memory>();
				return im.scope;
			}
			return null;
		}

		public void Clear() {
			this.vars.Clear();
		}

		public void Set(VarName key, DynVal val) {
			GetScope(this, key)._Set(key, val);
		}
		public void _Set(VarName key, DynVal val) {
			int i;
			for (i = 0; i < this.vars.Count; i++) {
				var kv = this.vars[i];
				// Matching uses only the hash, so two names with the same CRC20 share one slot.
				if (kv.key.n == key.n) {
					kv.val = val;
					// KeyVal is a struct, so the edited copy must be written back into the list or
					// the change is lost.
					this.vars[i] = kv;
					return;
				}
			}
			// Lookups are linear scans of vars, and a new key is appended at the end.
			var kv2 = new KeyVal();
			kv2.key = key;
			kv2.val = val;
			this.vars.Add(kv2);
		}

		public bool TryGet(VarName key, out DynVal val) {
			return GetScope(this, key)._TryGet(key, out val);
		}
		public bool _TryGet(VarName key, out DynVal val) {
			for (int i = 0; i < this.vars.Count; i++) {
				var kv = this.vars[i];
				if (kv.key.n == key.n) {
					val = kv.val;
					return true;
				}
			}
			// A miss hands out an all-default DynVal along with false.
			val = new DynVal();
			return false;
		}

		public void Unset(VarName key) {
			GetScope(this, key)._Unset(key);
		}
		public void _Unset(VarName key) {
			for (int i = 0; i < this.vars.Count; i++) {
				var kv = this.vars[i];
				if (kv.key.n == key.n) {
					this.vars.RemoveAt(i);
					return;
				}
			}
		}
	}

	public class Memory : MonoBehaviour, IReleasable, IReusable {
		public MemoryScope scope {
			get;
			private set;
		}

		public void Init(MemoryScope scope_ = null) {
			// A passed-in scope is cleared too, so any variables it already held are lost.
			this.scope = scope_ == null ? new MemoryScope() : scope_;
			this.scope.Clear();
		}

		/// <summary>
		/// Tolerates a scope that Init never set; Clear below does not check for that.
		/// </summary>
		public void Purge() {
			if (this.scope != null) {
				this.scope.Clear();
			}
		}
		public void OnRelease(){
			Purge ();
		}



		public void Clear() {
			this.scope.Clear();
		}

		public void Set(VarName key, DynVal val) {
			this.scope.Set(key, val);
		}
		public void Set(VarName key, List<DynVal> val) {
			this.Set(key, new DynVal(val));
		}

		public DynVal Get(VarName key) {
			DynVal v = new DynVal();
			bool ok = this.TryGet(key, out v);
			if (!ok) {
				// A missing key is reported through Error.Verify with its name, type and hash.
				Error.Verify(false, "Variable {0}(t:{1},h:{2}) not set", key.s, key.type, key.n);
			}
			return v;
		}

		public DynVal GetOr(VarName key, DynVal def) {
			DynVal v = new DynVal();
			bool ok = this.TryGet(key, out v);
			if (!ok) {
				return def;
			}
			return v;
		}

		public bool TryGet(VarName key, out DynVal val) {
			return this.scope.TryGet(key, out val);
		}

		/// <summary>
		/// Reads a missing key as 0; a string value also reads as 0, because setting s zeroes the
		/// number.
		/// </summary>
		public void Add(VarName key, float delta) {
			float v = this.GetOr(key, 0.0f);
			v += delta;
			this.Set(key, v);
		}

		public void Set(List<ConfMemVar> vs) {
			for (int i = 0; i < vs.Count; i++) {
				this.Set(vs[i]);
			}
		}
		public void Set(ConfMemVar c) {
			DynVal v = new DynVal();
			if (c.str.Length > 0) {
				v.s = c.str;
			} else {
				// If value differs from each of pos.x, pos.y and pos.z, it is stored in all four
				// components. If it equals any of them, pos is stored as the vector instead.
				if ((float)c.value != (float)c.pos.x && (float)c.value != (float)c.pos.y && (float)c.value != (float)c.pos.z) {
					v.v = new Vector4((float)c.value, (float)c.value, (float)c.value, (float)c.value);
				} else {
					v.v = c.pos.ToVector4();
				}
			}
			this.Set(c.name, v);
		}

		public void Unset(VarName key) {
			this.scope.Unset(key);
		}
		public void Unset(List<ConfMemVar> vs) {
			for (int i = 0; i < vs.Count; i++) {
				this.Unset(vs[i]);
			}
		}
		public void Unset(ConfMemVar c) {
			this.Unset(c.name);
		}

		public bool IsSet(VarName key) {
			DynVal v = new DynVal();
			return this.TryGet(key, out v);
		}

		/// <summary>
		/// Writes only this memory's own scope and tags each row with G.PLAYER_ID. Names are
		/// written empty, and object or list payloads are not written.
		/// </summary>
		public void Save(ref List<DataVar> data) {
			data.Clear();
			uint pid = G.PLAYER_ID;
			for (int i = 0; i < this.scope.vars.Count; i++) {
				var kv = this.scope.vars[i];
				DataVar d = new DataVar();
				d.player_id = pid;
				d.id = kv.key.n;
				d.name = string.Empty;
				d.x = kv.val._n;
				d.y = kv.val._n2;
				d.z = kv.val._n3;
				d.w = kv.val._n4;
				if (kv.val._s != null) {
					d.s = kv.val._s;
				}
				data.Add(d);
			}
		}

		public void Load(List<DataVar> data) {
			this.Clear();
			for (int i = 0; i < data.Count; i++) {
				DataVar d = data[i];
				DynVal v = new DynVal();
				v._n = d.x;
				v._n2 = d.y;
				v._n3 = d.z;
				v._n4 = d.w;
				// An empty saved string loads as a numeric value with _s left null.
				if (d.s.Length > 0) {
					v._s = d.s;
				}
				// With the empty name that Save writes, the saved hash is kept as the key; a
				// non-empty name would be rehashed with CRC20. Type 0 keeps every row in this
				// scope.
				this.Set(new VarName(0, d.id, d.name), v);
			}
		}
	}
}

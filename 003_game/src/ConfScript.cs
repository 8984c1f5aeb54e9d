/*
 * Scripts are stored as nested arrays through IDataWriter and IDataReader. A ConfScript is an
 * array holding one field, its list of calls. Each ConfScriptCall is an array of three fields:
 * func, an optional conf, and the array of its child calls. Reading and writing recurse through
 * the children in the same order. read turns a missing outer array into StructIsNull. copyFrom and
 * clone build deep copies: every call is rebuilt, and each conf is cloned.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	/// <summary>
	/// A script as data: calls run one after another; a call may hold child calls.
	/// </summary>
	public struct ConfScript : IMetaStruct {
		public static uint STATIC_CLASS_ID = 212976217u;
		public uint CLASS_ID() {return 212976217u;}
		public string CLASS_NAME() {return "ConfScript";}
		public List<ConfScriptCall> calls;

		public void reset() {
			calls = new List<ConfScriptCall>(); // a new list: a copy of this struct may share the old one
		}
		public void copy(IMetaStruct other) {copyFrom((ConfScript) other);}
		/// <summary>
		/// Builds a deep copy: each call is rebuilt through ConfScriptCall.copyFrom, so the copy
		/// shares no call objects with other. A null other.calls leaves an empty list.
		/// </summary>
		public void copyFrom(ConfScript other) {
			reset();
			for (int i = 0; other.calls != null && i < other.calls.Count; ++i) { var tmp = new ConfScriptCall(); tmp.copyFrom(other.calls[i]); calls.Add(tmp); }
		}
		public IMetaStruct clone() {
			ConfScript clone = new ConfScript();
			clone.copy(this);
			return clone;
		}
		/// <summary>
		/// The outer array's size is getFieldsCount, here 1, and readFields must consume exactly
		/// the fields that writeFields emits.
		/// </summary>
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			// A null calls list is written as an empty array, so it reads back as an empty list
			// rather than null.
			if ((err = writer.BeginArray(calls == null ? 0 : calls.Count)) != MetaIoError.OK) return err;
			for (int i = 0; calls != null && i < calls.Count; ++i) {
				if ((err = calls[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			// NotFound on the opening array means the struct itself is absent. Callers get
			// StructIsNull, which tells them apart from a damaged struct.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// Clears any earlier content, so the loop below appends to an empty list. Reading
			// twice therefore never doubles the calls.
			reset();
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfScript.calls', " + err); return err;}
			int calls_count = 0;
			if ((err = reader.GetArraySize(ref calls_count)) != MetaIoError.OK) return err;
			// The count read from the stream drives the loop. The first failing call aborts the
			// read and leaves the calls read so far in the list.
			for (; calls_count > 0; --calls_count) {
				ConfScriptCall tmp = new ConfScriptCall();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfScript.calls', " + err); return err;}
				calls.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public int getFieldsCount() { return 1; }
		/// <summary>
		/// True both for a null list and for an empty one.
		/// </summary>
		public bool IsEmpty() { return calls == null || calls.Count == 0; }
	}

	/// <summary>
	/// One call of a script: the function name, its settings (a Script_X struct, or none) and child calls.
	/// </summary>
	public class ConfScriptCall : IMetaStruct {
		public static uint STATIC_CLASS_ID = 98618312u;
		public uint CLASS_ID() {return 98618312u;}
		public string CLASS_NAME() {return "ConfScriptCall";}
		public string func = string.Empty;
		public IMetaStruct conf = null;
		public List<ConfScriptCall> children = new List<ConfScriptCall>();

		public void reset() {
			func = string.Empty;
			conf = null;
			// Clears the existing children list in place instead of allocating a new one.
			if (children == null) children = new List<ConfScriptCall>(); else children.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfScriptCall) other);}
		public void copyFrom(ConfScriptCall other) {
			reset();
			func = other.func;
			// The settings are cloned, so editing the copy's conf leaves the source's conf
			// unchanged.
			conf = other.conf == null ? null : other.conf.clone();
			for (int i = 0; other.children != null && i < other.children.Count; ++i) { var tmp = new ConfScriptCall(); tmp.copyFrom(other.children[i]); children.Add(tmp); }
		}
		public virtual IMetaStruct clone() {
			ConfScriptCall clone = new ConfScriptCall();
			clone.copy(this);
			return clone;
		}
		/// <summary>
		/// For example, a call with func "a", no conf and one child is written as ["a", [], [[child
		/// fields]]].
		/// </summary>
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteString(func)) != MetaIoError.OK) return err;
			// conf is optional: an array of none or one struct of any class.
			if ((err = writer.BeginArray(conf == null ? 0 : 1)) != MetaIoError.OK) return err;
			// The conf's class is not fixed, so it goes through writeGeneric, the counterpart of
			// readGeneric in readFields.
			if (conf != null && (err = MetaHelper.writeGeneric(writer, conf)) != MetaIoError.OK) return err;
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(children == null ? 0 : children.Count)) != MetaIoError.OK) return err;
			for (int i = 0; children != null && i < children.Count; ++i) {
				if ((err = children[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadString(ref func)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfScriptCall.func', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfScriptCall.conf', " + err); return err;}
			int conf_count = 0;
			if ((err = reader.GetArraySize(ref conf_count)) != MetaIoError.OK) return err;
			// conf is read only when the array holds an entry. On failure readGeneric returns null
			// and reports the cause through err.
			if (conf_count > 0 && (conf = MetaHelper.readGeneric(reader, ref err)) == null) {MetaHelper.LogError("Failed read 'ConfScriptCall.conf', " + err); return err;}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfScriptCall.children', " + err); return err;}
			int children_count = 0;
			if ((err = reader.GetArraySize(ref children_count)) != MetaIoError.OK) return err;
			for (; children_count > 0; --children_count) {
				ConfScriptCall tmp = new ConfScriptCall();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfScriptCall.children', " + err); return err;}
				children.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// Three fields: func, the conf array and the children array. This count must match
		/// writeFields.
		/// </summary>
		public virtual int getFieldsCount() { return 3; }
	}
}

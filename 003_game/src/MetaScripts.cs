/*
 * Defines serializable script records that each extend ScriptBase with a few fields and keep five
 * operations in step: reset to defaults, copy and clone, write to an IDataWriter, read from an
 * IDataReader, and count fields. Writing opens an array sized by getFieldsCount, lets writeFields
 * emit the base fields and then the class's own in declaration order, and closes the array.
 * Reading mirrors this: readFields resets first and then consumes values in that same order. Any
 * added field must therefore go into reset, copyFrom, writeFields, readFields and the count
 * together, or stored data will be misread.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	public class Script_ShowFText : ScriptBase, IMetaStruct {
		/// <summary>
		/// Hides ScriptBase's static id with new; it must equal the literal returned by CLASS_ID
		/// below, because nothing in the code ties the two together.
		/// </summary>
		public new static uint STATIC_CLASS_ID = 227895939u;
		public override uint CLASS_ID() {return 227895939u;}
		public override string CLASS_NAME() {return "Script_ShowFText";}
		public string text = string.Empty;
		public string i18n_text = string.Empty;
		/// <summary>
		/// Stored as its underlying int; readFields casts whatever int it reads back, without
		/// checking that the value names a defined member.
		/// </summary>
		public EnumFTextStyle style = (EnumFTextStyle)0;
		public string root = string.Empty;
		public string obj = string.Empty;
		public float offset = 0;

		public override void reset() {
			base.reset();
			text = string.Empty;
			i18n_text = string.Empty;
			style = (EnumFTextStyle)0;
			root = string.Empty;
			obj = string.Empty;
			offset = 0;
		}
		/// <summary>
		/// The cast is unchecked, so passing any other IMetaStruct throws InvalidCastException
		/// before any field changes.
		/// </summary>
		public override void copy(IMetaStruct other) {copyFrom((Script_ShowFText) other);}
		public void copyFrom(Script_ShowFText other) {
			// Resetting first means a throw from base.copyFrom, for example on a null other,
			// leaves this class's own fields at their defaults rather than half-copied.
			reset();
			base.copyFrom(other);
			text = other.text;
			i18n_text = other.i18n_text;
			style = other.style;
			root = other.root;
			obj = other.obj;
			offset = other.offset;
		}
		public override IMetaStruct clone() {
			Script_ShowFText clone = new Script_ShowFText();
			// Goes through the virtual copy, so the new instance is reset and then receives every
			// field of this one.
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			// The count announced here must equal the number of values writeFields emits; if
			// ScriptBase contributes N values, this class declares N + 6.
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			// Base fields go first, so in the stream this class's six values follow them in
			// exactly the order readFields expects.
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(text)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(i18n_text)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32((int)style)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(root)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(obj)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(offset)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			// A NotFound from BeginArray becomes StructIsNull and any other error passes through
			// unchanged; when the fields read cleanly, EndArray's result is the final result.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// After this reset, a failed read keeps the values read so far and leaves the rest at
			// defaults; the first failure is logged with the field's name and returned, and later
			// fields are skipped.
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.ReadString(ref text)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ShowFText.text', " + err); return err;}
			if ((err = reader.ReadString(ref i18n_text)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ShowFText.i18n_text', " + err); return err;}
			// Read into a temporary because ReadI32 takes a ref int, and an enum field cannot be
			// passed as a ref int.
			int style_conv = 0;
			if ((err = reader.ReadI32(ref style_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ShowFText.style', " + err); return err;}
			style = (EnumFTextStyle)style_conv;
			if ((err = reader.ReadString(ref root)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ShowFText.root', " + err); return err;}
			if ((err = reader.ReadString(ref obj)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ShowFText.obj', " + err); return err;}
			if ((err = reader.ReadFloat(ref offset)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ShowFText.offset', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Six own values: text, i18n_text, style, root, obj and offset, in that order.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 6; }
	}

	/// <summary>
	/// Adds a target and a variable name after the base fields; each is written and read through
	/// its own methods and takes one slot of the field count.
	/// </summary>
	public class Script_GetUnitKillsAmount : ScriptBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 163347756u;
		public override uint CLASS_ID() {return 163347756u;}
		public override string CLASS_NAME() {return "Script_GetUnitKillsAmount";}
		public ConfTarget target = default(ConfTarget);
		/// <summary>
		/// Created here and created again by reset if it has been set to null, so copyFrom and
		/// readFields can call into it without a null check.
		/// </summary>
		public ConfVarName var = new ConfVarName();

		public override void reset() {
			base.reset();
			target.reset();
			if (var == null) var = new ConfVarName(); else var.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((Script_GetUnitKillsAmount) other);}
		public void copyFrom(Script_GetUnitKillsAmount other) {
			reset();
			base.copyFrom(other);
			// Copied in place through the members' own copyFrom rather than by assigning the
			// reference, so the two scripts do not share a var instance.
			target.copyFrom(other.target);
			var.copyFrom(other.var);
		}
		public override IMetaStruct clone() {
			Script_GetUnitKillsAmount clone = new Script_GetUnitKillsAmount();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = target.write(writer)) != MetaIoError.OK) return err;
			if ((err = var.write(writer)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = target.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_GetUnitKillsAmount.target', " + err); return err;}
			if ((err = var.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_GetUnitKillsAmount.var', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Two slots: target and var count as one value each, whatever they contain.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 2; }
	}

	/// <summary>
	/// Same layout as Script_GetUnitKillsAmount, with an unsigned proto written last.
	/// </summary>
	public class Script_ProtoId2Var : ScriptBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 182237412u;
		public override uint CLASS_ID() {return 182237412u;}
		public override string CLASS_NAME() {return "Script_ProtoId2Var";}
		public ConfTarget target = default(ConfTarget);
		public ConfVarName var = new ConfVarName();
		/// <summary>
		/// Zero after reset; written and read as U32, so values above int.MaxValue survive a round
		/// trip, e.g. 3000000000 stays 3000000000.
		/// </summary>
		public uint proto = 0;

		public override void reset() {
			base.reset();
			target.reset();
			if (var == null) var = new ConfVarName(); else var.reset();
			proto = 0;
		}
		public override void copy(IMetaStruct other) {copyFrom((Script_ProtoId2Var) other);}
		public void copyFrom(Script_ProtoId2Var other) {
			reset();
			base.copyFrom(other);
			target.copyFrom(other.target);
			var.copyFrom(other.var);
			proto = other.proto;
		}
		public override IMetaStruct clone() {
			Script_ProtoId2Var clone = new Script_ProtoId2Var();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = target.write(writer)) != MetaIoError.OK) return err;
			if ((err = var.write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(proto)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = target.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ProtoId2Var.target', " + err); return err;}
			if ((err = var.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ProtoId2Var.var', " + err); return err;}
			if ((err = reader.ReadU32(ref proto)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ProtoId2Var.proto', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Three slots: target, var and proto.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 3; }
	}

	/// <summary>
	/// Overrides only the field-level hooks and the count; write, read, the class id and the class
	/// name are inherited, and the hooks append a single target after the base fields.
	/// </summary>
	public class Script_ProjectileFire : ScriptBase, IMetaStruct {
		public ConfTarget target = default(ConfTarget);

		public override void reset() {
			base.reset();
			target.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((Script_ProjectileFire) other);}
		public void copyFrom(Script_ProjectileFire other) {
			reset();
			base.copyFrom(other);
			target.copyFrom(other.target);
		}
		public override IMetaStruct clone() {
			Script_ProjectileFire clone = new Script_ProjectileFire();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = target.write(writer)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = target.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'Script_ProjectileFire.target', " + err); return err;}
			return err;
		}
		/// <summary>
		/// One slot for target on top of the base count.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}
}

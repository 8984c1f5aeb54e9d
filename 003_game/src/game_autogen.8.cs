/*
 * Holds configuration records for script steps and two id/value parameter structs, each able to
 * reset to defaults, copy from another instance of its own type, clone itself and serialize
 * through IDataWriter and IDataReader. Writing opens an array sized by getFieldsCount, emits the
 * inherited ScriptBase fields (for the classes) and then the declared fields in a fixed order, and
 * closes the array. Reading mirrors that order exactly, so writeFields and readFields must change
 * together. Each readFields and copyFrom starts with reset, which also points target back to SELF
 * where a target exists. The first non-OK MetaIoError stops the work and is returned, and
 * field-level read failures are also logged with the class and field name.
 */
using meta;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
/// <summary>
/// Holds a target and by_weapon, but on the wire target comes first and by_weapon second, the
/// reverse of the declaration order, because only writeFields and readFields decide the order.
/// </summary>
public class Script_WaitKill : ScriptBase, IMetaStruct
{
	/// <summary>
	/// Serialized as an unsigned 32-bit value; reset puts it back to 0.
	/// </summary>
	public uint by_weapon;
	/// <summary>
	/// Created at construction so reset, copyFrom and readFields can call into it directly; reset
	/// has no null guard for it, so it must stay non-null.
	/// </summary>
	public ConfTarget target = new ConfTarget();

	public Script_WaitKill(): base()
	{
	}

	/// <summary>
	/// Hides the ScriptBase member of the same name; the literal matches the one CLASS_ID returns.
	/// </summary>
	public static new uint STATIC_CLASS_ID = 208126694u;
	/// <summary>
	/// Declared with new rather than override, so a call through a ScriptBase-typed reference
	/// reaches the base version, while calls through IMetaStruct reach this one because the class
	/// lists IMetaStruct again in its base list.
	/// </summary>
	public new uint CLASS_ID() => 208126694u;
	public new string CLASS_NAME() => "Script_WaitKill";
	/// <summary>
	/// Clears inherited state first, then the target, and only afterwards forces target.type to
	/// SELF, so the SELF default wins over whatever target.reset leaves there.
	/// </summary>
	public new void reset()
	{
		base.reset();
		target.reset();
		target.type = EnumTargetType.SELF;
		by_weapon = 0;
	}

	/// <summary>
	/// The cast throws InvalidCastException when other is a different IMetaStruct type; a null
	/// other is not rejected here.
	/// </summary>
	public override void copy(IMetaStruct other) => copyFrom((Script_WaitKill)other);

	public void copyFrom(Script_WaitKill other)
	{
		// Resetting before copying keeps any earlier contents of this instance from surviving a
		// copy that leaves a field untouched.
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.by_weapon = other.by_weapon;
	}

	/// <summary>
	/// Builds a fresh instance and fills it through copy, so the clone goes through the same
	/// reset-then-copy path and keeps its own ConfTarget object instead of sharing this one.
	/// </summary>
	public override IMetaStruct clone() { var ret = new Script_WaitKill(); ret.copy(this); return ret; }

	/// <summary>
	/// Emits one array: the header with getFieldsCount(), the fields from writeFields, then
	/// EndArray; a non-OK step is returned at once and later steps are skipped, leaving the output
	/// partly written.
	/// </summary>
	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	/// <summary>
	/// Base fields go first so they line up with readFields, which also starts with
	/// base.readFields; target then writes itself through its own write method, followed by
	/// by_weapon.
	/// </summary>
	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		if ((ret = writer.WriteU32(by_weapon)) != MetaIoError.OK) return ret;
		return ret;
	}

	/// <summary>
	/// An END_OF_FILE from BeginArray is reported as INVALID_META, other BeginArray errors pass
	/// through unchanged; for example a reader already at its end yields INVALID_META here, while
	/// END_OF_FILE raised later inside readFields reaches the caller as END_OF_FILE.
	/// </summary>
	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	/// <summary>
	/// reset runs before anything is read, so after a failure every field not yet reached holds its
	/// default, e.g. if target fails to read, by_weapon stays 0 in this instance.
	/// </summary>
	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		// A base failure is returned without a log line here, unlike failures of the two declared
		// fields.
		if ((ret = base.readFields(reader)) != MetaIoError.OK) return ret;
		if ((ret = target.read(reader)) != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_WaitKill.target', " + ret);
			return ret;
		}
		if ((ret = reader.ReadU32(ref by_weapon)) != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_WaitKill.by_weapon', " + ret);
			return ret;
		}
		return ret;
	}

	/// <summary>
	/// Counts the two fields this class declares, target and by_weapon; write hands it to
	/// BeginArray as the array length.
	/// </summary>
	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Pairs a target with hp, a ConfVarName, both read and written through their own read and write
/// methods with target first.
/// </summary>
public class Script_GetLastKilledUnitHP : ScriptBase, IMetaStruct
{
	public ConfTarget target = new ConfTarget();
	public ConfVarName hp = new ConfVarName();

	public Script_GetLastKilledUnitHP(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 184201732u;
	public new uint CLASS_ID() => 184201732u;
	public new string CLASS_NAME() => "Script_GetLastKilledUnitHP";
	public new void reset()
	{
		base.reset();
		target.reset();
		target.type = EnumTargetType.SELF;
		// Recreates hp when it has been set to null, so the reset below and any following copyFrom
		// or readFields have an object to fill.
		if (hp == null) this.hp = new ConfVarName();
		hp.reset();
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_GetLastKilledUnitHP)other);

	/// <summary>
	/// Copies into the existing target and hp objects rather than assigning other's references, so
	/// this instance keeps its own objects.
	/// </summary>
	public void copyFrom(Script_GetLastKilledUnitHP other)
	{
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.hp.copyFrom(other.hp);
	}

	public override IMetaStruct clone() { var ret = new Script_GetLastKilledUnitHP(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		if ((ret = hp.write(writer)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	/// <summary>
	/// Same reset-then-read sequence as the other classes, with a named error variable per step;
	/// each result is stored in ret before its check, so the returned value is the code of the step
	/// that stopped the read, or OK after hp.
	/// </summary>
	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		var base_err = base.readFields(reader);
		ret = base_err;
		if (base_err != MetaIoError.OK) return ret;
		var target_err = target.read(reader);
		ret = target_err;
		if (target_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetLastKilledUnitHP.target', " + ret);
			return ret;
		}
		var hp_err = hp.read(reader);
		ret = hp_err;
		if (hp_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetLastKilledUnitHP.hp', " + ret);
			return ret;
		}
		return ret;
	}

	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Same shape as Script_GetFocusProtoId and Script_GetUnitHPPercent, a target then a ConfVarName
/// named var; the classes differ in class id and log text.
/// </summary>
public class Script_GetQuiverProtoId : ScriptBase, IMetaStruct
{
	public ConfTarget target = new ConfTarget();
	/// <summary>
	/// var is a contextual keyword in C#, usable as a field name; inside methods var.reset() and
	/// var.read() refer to this field, while declarations such as var ret still mean type inference
	/// because no type named var is involved.
	/// </summary>
	public ConfVarName var = new ConfVarName();

	public Script_GetQuiverProtoId(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 97928387u;
	public new uint CLASS_ID() => 97928387u;
	public new string CLASS_NAME() => "Script_GetQuiverProtoId";
	public new void reset()
	{
		base.reset();
		target.reset();
		target.type = EnumTargetType.SELF;
		// The null guard covers var only; target is dereferenced on the line above without one.
		if (var == null) this.var = new ConfVarName();
		var.reset();
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_GetQuiverProtoId)other);

	public void copyFrom(Script_GetQuiverProtoId other)
	{
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.var.copyFrom(other.var);
	}

	/// <summary>
	/// ret here is a type-inferred local of type Script_GetQuiverProtoId, not the var field.
	/// </summary>
	public override IMetaStruct clone() { var ret = new Script_GetQuiverProtoId(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		if ((ret = var.write(writer)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		// The END_OF_FILE-to-INVALID_META mapping applies only to the opening BeginArray; the
		// EndArray result below is returned as is.
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		var base_err = base.readFields(reader);
		ret = base_err;
		if (base_err != MetaIoError.OK) return ret;
		var target_err = target.read(reader);
		ret = target_err;
		if (target_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetQuiverProtoId.target', " + ret);
			return ret;
		}
		var var_err = var.read(reader);
		ret = var_err;
		if (var_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetQuiverProtoId.var', " + ret);
			return ret;
		}
		return ret;
	}

	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Identical in layout to Script_GetQuiverProtoId; only the class id and names in log text differ.
/// </summary>
public class Script_GetFocusProtoId : ScriptBase, IMetaStruct
{
	public ConfTarget target = new ConfTarget();
	public ConfVarName var = new ConfVarName();

	public Script_GetFocusProtoId(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 219444332u;
	public new uint CLASS_ID() => 219444332u;
	public new string CLASS_NAME() => "Script_GetFocusProtoId";
	public new void reset()
	{
		base.reset();
		target.reset();
		// Because target.type is set to SELF here and readFields calls reset first, a read that
		// fails before target is reached leaves the target at SELF.
		target.type = EnumTargetType.SELF;
		if (var == null) this.var = new ConfVarName();
		var.reset();
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_GetFocusProtoId)other);

	public void copyFrom(Script_GetFocusProtoId other)
	{
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.var.copyFrom(other.var);
	}

	public override IMetaStruct clone() { var ret = new Script_GetFocusProtoId(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		if ((ret = var.write(writer)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		// ret mirrors base_err, so a base failure returns that same code without logging.
		var base_err = base.readFields(reader);
		ret = base_err;
		if (base_err != MetaIoError.OK) return ret;
		var target_err = target.read(reader);
		ret = target_err;
		if (target_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetFocusProtoId.target', " + ret);
			return ret;
		}
		var var_err = var.read(reader);
		ret = var_err;
		if (var_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetFocusProtoId.var', " + ret);
			return ret;
		}
		return ret;
	}

	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Same two-field layout, a target and a ConfVarName named var, with its own class id.
/// </summary>
public class Script_GetUnitHPPercent : ScriptBase, IMetaStruct
{
	public ConfTarget target = new ConfTarget();
	public ConfVarName var = new ConfVarName();

	public Script_GetUnitHPPercent(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 91594404u;
	public new uint CLASS_ID() => 91594404u;
	public new string CLASS_NAME() => "Script_GetUnitHPPercent";
	public new void reset()
	{
		base.reset();
		target.reset();
		target.type = EnumTargetType.SELF;
		if (var == null) this.var = new ConfVarName();
		var.reset();
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_GetUnitHPPercent)other);

	public void copyFrom(Script_GetUnitHPPercent other)
	{
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.var.copyFrom(other.var);
	}

	public override IMetaStruct clone() { var ret = new Script_GetUnitHPPercent(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		if ((ret = var.write(writer)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		var base_err = base.readFields(reader);
		ret = base_err;
		if (base_err != MetaIoError.OK) return ret;
		var target_err = target.read(reader);
		ret = target_err;
		if (target_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetUnitHPPercent.target', " + ret);
			return ret;
		}
		// var is read last, so a failure here leaves target fully read and var at its reset state.
		var var_err = var.read(reader);
		ret = var_err;
		if (var_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetUnitHPPercent.var', " + ret);
			return ret;
		}
		return ret;
	}

	/// <summary>
	/// Two declared fields, target and var; the base fields written by base.writeFields are not
	/// part of this number.
	/// </summary>
	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Unlike the classes above, the second field is a number held as ObscuredFloat rather than a
/// ConfVarName.
/// </summary>
public class Script_SetUnitHPPercent : ScriptBase, IMetaStruct
{
	public ConfTarget target = new ConfTarget();
	/// <summary>
	/// Held as ObscuredFloat while the wire format carries a plain float; writeFields casts it to
	/// float and readFields converts back through a temporary.
	/// </summary>
	public ObscuredFloat value = 0f;

	public Script_SetUnitHPPercent(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 123989181u;
	public new uint CLASS_ID() => 123989181u;
	public new string CLASS_NAME() => "Script_SetUnitHPPercent";
	public new void reset()
	{
		base.reset();
		target.reset();
		target.type = EnumTargetType.SELF;
		value = 0f;
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_SetUnitHPPercent)other);

	public void copyFrom(Script_SetUnitHPPercent other)
	{
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.value = other.value;
	}

	public override IMetaStruct clone() { var ret = new Script_SetUnitHPPercent(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		// The explicit (float) cast turns the ObscuredFloat into the plain value WriteFloat
		// accepts.
		if ((ret = writer.WriteFloat((float)value)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		if ((ret = base.readFields(reader)) != MetaIoError.OK) return ret;
		if ((ret = target.read(reader)) != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_SetUnitHPPercent.target', " + ret);
			return ret;
		}
		// ReadFloat needs a ref to a plain float, and a ref to the ObscuredFloat field cannot be
		// passed, so the value is read into valueTemp first.
		float valueTemp = 0f;
		if ((ret = reader.ReadFloat(ref valueTemp)) != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_SetUnitHPPercent.value', " + ret);
			return ret;
		}
		// Assigned only after a successful read: if ReadFloat fails, value keeps the 0 set by
		// reset while target already holds what was read.
		value = valueTemp;
		return ret;
	}

	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Declares proto before target, yet writeFields and readFields put target first and proto second;
/// reordering the declarations leaves the wire format alone, reordering those calls changes it.
/// </summary>
public class Script_IsUnitProtoEqual : ScriptBase, IMetaStruct
{
	public uint proto;
	public ConfTarget target = new ConfTarget();

	public Script_IsUnitProtoEqual(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 144753254u;
	public new uint CLASS_ID() => 144753254u;
	public new string CLASS_NAME() => "Script_IsUnitProtoEqual";
	public new void reset()
	{
		base.reset();
		target.reset();
		target.type = EnumTargetType.SELF;
		// proto resets to 0 after target has been pointed at SELF.
		proto = 0;
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_IsUnitProtoEqual)other);

	public void copyFrom(Script_IsUnitProtoEqual other)
	{
		reset();
		base.copyFrom(other);
		this.target.copyFrom(other.target);
		this.proto = other.proto;
	}

	public override IMetaStruct clone() { var ret = new Script_IsUnitProtoEqual(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = target.write(writer)) != MetaIoError.OK) return ret;
		// proto goes out as an unsigned 32-bit value after the target.
		if ((ret = writer.WriteU32(proto)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		if ((ret = base.readFields(reader)) != MetaIoError.OK) return ret;
		if ((ret = target.read(reader)) != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_IsUnitProtoEqual.target', " + ret);
			return ret;
		}
		// A failed proto read is logged and returned; target has already been filled by then.
		if ((ret = reader.ReadU32(ref proto)) != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_IsUnitProtoEqual.proto', " + ret);
			return ret;
		}
		return ret;
	}

	public override int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// The only class here with a single declared field and no target, so reset sets no target type and
/// getFieldsCount is 1.
/// </summary>
public class Script_GetGuildBossParams : ScriptBase, IMetaStruct
{
	public ConfVarName var_level = new ConfVarName();

	public Script_GetGuildBossParams(): base()
	{
	}

	public static new uint STATIC_CLASS_ID = 261782964u;
	public new uint CLASS_ID() => 261782964u;
	public new string CLASS_NAME() => "Script_GetGuildBossParams";
	public new void reset()
	{
		base.reset();
		// Recreates var_level if it was set to null before resetting it.
		if (var_level == null) this.var_level = new ConfVarName();
		var_level.reset();
	}

	public override void copy(IMetaStruct other) => copyFrom((Script_GetGuildBossParams)other);

	public void copyFrom(Script_GetGuildBossParams other)
	{
		reset();
		base.copyFrom(other);
		this.var_level.copyFrom(other.var_level);
	}

	public override IMetaStruct clone() { var ret = new Script_GetGuildBossParams(); ret.copy(this); return ret; }

	public override MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public override MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
		if ((ret = var_level.write(writer)) != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public override MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		var base_err = base.readFields(reader);
		ret = base_err;
		if (base_err != MetaIoError.OK) return ret;
		var var_level_err = var_level.read(reader);
		ret = var_level_err;
		if (var_level_err != MetaIoError.OK) {
			MetaHelper.LogError("Failed read 'Script_GetGuildBossParams.var_level', " + ret);
			return ret;
		}
		return ret;
	}

	/// <summary>
	/// One declared field, var_level.
	/// </summary>
	public override int getFieldsCount() => 1;
}
}

namespace game {
/// <summary>
/// A value type, so assignments and parameters copy id and val; a default DataIntParam has a null
/// id until reset or readFields runs, since struct fields start at their defaults.
/// </summary>
public struct DataIntParam : IMetaStruct
{
	public string id;
	public int val;

	public static uint STATIC_CLASS_ID = 60929572u;
	public uint CLASS_ID() => 60929572u;
	public string CLASS_NAME() => "DataIntParam";
	/// <summary>
	/// Normalizes id to an empty string; with no base type there is no base.reset call.
	/// </summary>
	public void reset()
	{
		id = string.Empty;
		val = 0;
	}

	/// <summary>
	/// Unboxes other: a null throws NullReferenceException and a boxed value of another type throws
	/// InvalidCastException.
	/// </summary>
	public void copy(IMetaStruct other) => copyFrom((DataIntParam)other);

	public void copyFrom(DataIntParam other)
	{
		reset();
		this.id = other.id;
		this.val = other.val;
	}

	/// <summary>
	/// this is boxed when passed to copy, ret is filled as a local and boxed again on return, so
	/// the caller receives an independent copy.
	/// </summary>
	public IMetaStruct clone() { var ret = new DataIntParam(); ret.copy(this); return ret; }

	public MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		// No base fields here: id is written as a string, then val as a signed 32-bit integer.
		if ((ret = writer.WriteString(id)) != MetaIoError.OK) return ret;
		if ((ret = writer.WriteI32(val)) != MetaIoError.OK) return ret;
		return ret;
	}

	public MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		// Resetting first means a failed id read leaves val at 0, and a failed val read keeps the
		// id that was just read.
		reset();
		if ((ret = reader.ReadString(ref id)) != MetaIoError.OK){
			MetaHelper.LogError("Failed read 'DataIntParam.id', " + ret);
			return ret;
		}
		if ((ret = reader.ReadI32(ref val)) != MetaIoError.OK){
			MetaHelper.LogError("Failed read 'DataIntParam.val', " + ret);
			return ret;
		}
		return ret;
	}

	public int getFieldsCount() => 2;
}
}

namespace game {
/// <summary>
/// Same as DataIntParam except val is a string, so both fields reset to empty strings and both go
/// through WriteString and ReadString.
/// </summary>
public struct DataStrParam : IMetaStruct
{
	public string id;
	public string val;

	public static uint STATIC_CLASS_ID = 187546458u;
	public uint CLASS_ID() => 187546458u;
	public string CLASS_NAME() => "DataStrParam";
	public void reset()
	{
		id = string.Empty;
		val = string.Empty;
	}

	public void copy(IMetaStruct other) => copyFrom((DataStrParam)other);

	public void copyFrom(DataStrParam other)
	{
		reset();
		this.id = other.id;
		this.val = other.val;
	}

	public IMetaStruct clone() { var ret = new DataStrParam(); ret.copy(this); return ret; }

	public MetaIoError write(IDataWriter writer)
	{
		var ret = writer.BeginArray(getFieldsCount());
		if (ret != MetaIoError.OK) return ret;
		ret = writeFields(writer);
		if (ret != MetaIoError.OK) return ret;
		ret = writer.EndArray();
		return ret;
	}

	public MetaIoError writeFields(IDataWriter writer)
	{
		var ret = MetaIoError.OK;
		if ((ret = writer.WriteString(id)) != MetaIoError.OK) return ret;
		// Both fields are strings, so a null val, possible on a value that was never reset or
		// read, is passed straight to WriteString.
		if ((ret = writer.WriteString(val)) != MetaIoError.OK) return ret;
		return ret;
	}

	public MetaIoError read(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		ret = reader.BeginArray();
		if (ret != MetaIoError.OK) return ret != MetaIoError.END_OF_FILE ? ret : MetaIoError.INVALID_META;
		ret = readFields(reader);
		if (ret != MetaIoError.OK) return ret;
		ret = reader.EndArray();
		if (ret != MetaIoError.OK) return ret;
		return ret;
	}

	public MetaIoError readFields(IDataReader reader)
	{
		var ret = MetaIoError.OK;
		reset();
		if ((ret = reader.ReadString(ref id)) != MetaIoError.OK){
			MetaHelper.LogError("Failed read 'DataStrParam.id', " + ret);
			return ret;
		}
		// val is read only after id succeeds; on an id failure val stays the empty string set by
		// reset.
		if ((ret = reader.ReadString(ref val)) != MetaIoError.OK){
			MetaHelper.LogError("Failed read 'DataStrParam.val', " + ret);
			return ret;
		}
		return ret;
	}

	public int getFieldsCount() => 2;
}
}

/*
 * Defines serializable script-step records, each holding a few parameters that act on units, the
 * inventory or booster icons, and each moving through the same IMetaStruct cycle. write opens an
 * array sized by getFieldsCount, lets writeFields emit the ScriptBase fields followed by the
 * class's own fields in declaration order, then closes the array. read opens the array and hands
 * off to readFields, which resets the object and reads the values back in that same order. reset
 * sets the baseline that copyFrom and readFields start from, and clone builds a new instance and
 * fills it through copy. Every I/O method stops at the first non-OK MetaIoError and returns it,
 * except that read reports an empty array as NO_ELEMS.
 */
using System.Runtime.CompilerServices;
using game;


namespace game
{
	/// <summary>
	/// Holds a float amount and the ConfTarget it applies to, with the target defaulting to SELF;
	/// on the wire the float comes before the target.
	/// </summary>
	public class Script_SetUnitMagicShieldDamageAbsorption : ScriptBase, IMetaStruct
	{
		public Script_SetUnitMagicShieldDamageAbsorption() { }
		/// <summary>
		/// Carries the same number that CLASS_ID returns as a literal; CLASS_ID does not read this
		/// field, so the two must be edited together or type-level and instance-level lookups will
		/// disagree.
		/// </summary>
		public static uint STATIC_CLASS_ID = 60241155u;
		public uint CLASS_ID()
		{
			return 60241155u;
		}
		public string CLASS_NAME()
		{
			return "Script_SetUnitMagicShieldDamageAbsorption";
		}
		/// <summary>
		/// Declared with new, so it hides ScriptBase.reset instead of overriding it: a call through
		/// a ScriptBase reference runs only the base version, while copyFrom and readFields here
		/// reach this one. Base state is cleared first, then value goes to 0 and target is reset
		/// and pointed at SELF.
		/// </summary>
		public new void reset()
		{
			base.reset();
			value = 0f;
			target.reset();
			target.type = EnumTargetType.SELF;
		}
		/// <summary>
		/// The cast throws InvalidCastException when other is any other IMetaStruct type, so
		/// callers must pair objects of the same class.
		/// </summary>
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_SetUnitMagicShieldDamageAbsorption)other);
		}
		/// <summary>
		/// Resetting first means anything not copied below falls back to defaults. target is filled
		/// member by member into this object's own ConfTarget instead of taking other's reference,
		/// so the two objects do not share it afterwards.
		/// </summary>
		public void copyFrom(Script_SetUnitMagicShieldDamageAbsorption other)
		{
			reset();

			base.copyFrom(other);
			value = other.value;
			target.copyFrom(other.target);
		}
		/// <summary>
		/// Going through copy gives the new instance the reset defaults plus every field of this
		/// one.
		/// </summary>
		public override IMetaStruct clone()
		{
			var obj = new Script_SetUnitMagicShieldDamageAbsorption();
			obj.copy(this);
			return obj;
		}
		/// <summary>
		/// The array header carries getFieldsCount, and the closing EndArray is reached only when
		/// every field was written with OK.
		/// </summary>
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		/// <summary>
		/// Order here is the wire layout: base fields, then value as a float through
		/// ObscuredFloat's implicit conversion, then target as a nested array. readFields must
		/// consume values in exactly this order.
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteFloat(value)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = target.write(writer)))
			{
				return error;
			}
			return error;
		}
		/// <summary>
		/// An END_ARRAY from BeginArray means the array had no elements, and it is returned as
		/// NO_ELEMS so callers can tell an empty record from a closed one. EndArray runs only after
		/// all fields were read with OK.
		/// </summary>
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		/// <summary>
		/// reset runs before any read, so when a field fails, the fields before it keep their new
		/// values and those after it stay at defaults instead of holding data from an earlier read.
		/// Each failure is logged with the class and field name before the error is returned.
		/// </summary>
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			{
				// ReadFloat takes a ref float, and a ref argument must be a variable of exactly
				// that type, so the value lands in a float local before it is stored in the
				// ObscuredFloat.
				var val = 0.0f;
				if (MetaIoError.OK != (error = reader.ReadFloat(ref val)))
				{
					MetaHelper.LogError("Failed read 'Script_SetUnitMagicShieldDamageAbsorption.value', " + error);
					return error;
				}
				value = val;
			}
			if (MetaIoError.OK != (error = target.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_SetUnitMagicShieldDamageAbsorption.target', " + error);
				return error;
			}
			return error;
		}
		/// <summary>
		/// Counts only value and target, not the ScriptBase fields; keep it equal to the number of
		/// own fields writeFields emits.
		/// </summary>
		public override int getFieldsCount()
		{
			return 2;
		}
#region Fields
		/// <summary>
		/// ObscuredFloat from the CodeStage anti-cheat library keeps the number in an altered form
		/// in memory. It is assigned from and read as a plain float through implicit conversions.
		/// </summary>
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat value = 0f;
		public ConfTarget target = new ConfTarget();
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Holds one byte flag and no target. The flag defaults to 1 in both the initializer and reset.
	/// </summary>
	public class Script_DisableInventory : ScriptBase, IMetaStruct
	{
		public Script_DisableInventory() { }
		public static uint STATIC_CLASS_ID = 27938279u;
		public uint CLASS_ID()
		{
			return 27938279u;
		}
		public string CLASS_NAME()
		{
			return "Script_DisableInventory";
		}
		public new void reset()
		{
			base.reset();
			// Matches the field initializer, so a freshly constructed object and a reset one start
			// from the same flag value.
			disable = 1;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_DisableInventory)other);
		}
		public void copyFrom(Script_DisableInventory other)
		{
			reset();

			base.copyFrom(other);
			// Only one own field, so after the base copy the flag is all that differs from the
			// reset state.
			disable = other.disable;
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_DisableInventory();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			// Written as an unsigned 8-bit value, so any byte from 0 to 255 round-trips, not only
			// 0 and 1.
			if (MetaIoError.OK != (error = writer.WriteU8(disable)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			// Clears the flag back to 1 before reading, so a failed base read leaves it at its
			// default.
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			// The field is a plain byte, so it is read by ref directly, with no temporary local as
			// used for the obscured floats.
			if (MetaIoError.OK != (error = reader.ReadU8(ref disable)))
			{
				MetaHelper.LogError("Failed read 'Script_DisableInventory.disable', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			return 1;
		}
#region Fields
		public byte disable = 1;
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Pairs a byte flag, defaulting to 1, with a ConfTarget defaulting to SELF; the flag is
	/// serialized before the target.
	/// </summary>
	public class Script_DisableUnitHealing : ScriptBase, IMetaStruct
	{
		public Script_DisableUnitHealing() { }
		public static uint STATIC_CLASS_ID = 9458621u;
		public uint CLASS_ID()
		{
			return 9458621u;
		}
		public string CLASS_NAME()
		{
			return "Script_DisableUnitHealing";
		}
		public new void reset()
		{
			base.reset();
			disable = 1;
			// The ConfTarget instance is reset in place rather than replaced, then its type is set
			// to SELF, so the default target is always the owning unit's own side.
			target.reset();
			target.type = EnumTargetType.SELF;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_DisableUnitHealing)other);
		}
		public void copyFrom(Script_DisableUnitHealing other)
		{
			reset();

			base.copyFrom(other);
			disable = other.disable;
			// Copies into the existing target object, keeping this instance's ConfTarget
			// reference.
			target.copyFrom(other.target);
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_DisableUnitHealing();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU8(disable)))
			{
				return error;
			}
			// The target writes its own nested array after the flag byte; a reader must expect
			// this nesting at this position.
			if (MetaIoError.OK != (error = target.write(writer)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			// A failed flag read returns before the target is touched, leaving it at the SELF
			// default from reset.
			if (MetaIoError.OK != (error = reader.ReadU8(ref disable)))
			{
				MetaHelper.LogError("Failed read 'Script_DisableUnitHealing.disable', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = target.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_DisableUnitHealing.target', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			// Two own fields: the flag and the nested target.
			return 2;
		}
#region Fields
		public byte disable = 1;
		public ConfTarget target = new ConfTarget();
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Holds an icon name string, a ConfBoosterIconInfo block and an only_for_player byte
	/// defaulting to 1, written in that order.
	/// </summary>
	public class Script_AddBoosterIcon : ScriptBase, IMetaStruct
	{
		public Script_AddBoosterIcon() { }
		public static uint STATIC_CLASS_ID = 41521904u;
		public uint CLASS_ID()
		{
			return 41521904u;
		}
		public string CLASS_NAME()
		{
			return "Script_AddBoosterIcon";
		}
		public new void reset()
		{
			base.reset();
			name = string.Empty;
			// Recreates info if it was set to null before resetting it, so copyFrom, writeFields
			// and readFields can call into info without their own null checks.
			if (null  == info) info = new ConfBoosterIconInfo();
			info.reset();
			only_for_player = 1;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_AddBoosterIcon)other);
		}
		public void copyFrom(Script_AddBoosterIcon other)
		{
			reset();

			base.copyFrom(other);
			// Shares the string reference; .NET strings are immutable, so assigning a new name to
			// either object later does not affect the other.
			name = other.name;
			// info is copied into this object's own ConfBoosterIconInfo, so later edits to either
			// side's info stay separate.
			info.copyFrom(other.info);
			only_for_player = other.only_for_player;
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_AddBoosterIcon();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteString(name)))
			{
				return error;
			}
			// info serializes as its own nested array between the name and the flag byte.
			if (MetaIoError.OK != (error = info.write(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU8(only_for_player)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			// ReadString replaces name through the ref argument, overwriting the empty default
			// that reset set.
			if (MetaIoError.OK != (error = reader.ReadString(ref name)))
			{
				MetaHelper.LogError("Failed read 'Script_AddBoosterIcon.name', " + error);
				return error;
			}
			// A failure inside info is logged here under this class's field name as well, so one
			// bad nested read can yield more than one log line.
			if (MetaIoError.OK != (error = info.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_AddBoosterIcon.info', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadU8(ref only_for_player)))
			{
				MetaHelper.LogError("Failed read 'Script_AddBoosterIcon.only_for_player', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			// Three own fields: name, info and only_for_player.
			return 3;
		}
#region Fields
		public string name = string.Empty;
		public ConfBoosterIconInfo info = new ConfBoosterIconInfo();
		public byte only_for_player = 1;
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Same fields, defaults and wire order as Script_AddBoosterIcon; the data alone cannot tell
	/// the two apart, only the class identity can.
	/// </summary>
	public class Script_AddBoosterIconTemp : ScriptBase, IMetaStruct
	{
		public Script_AddBoosterIconTemp() { }
		public static uint STATIC_CLASS_ID = 134365394u;
		public uint CLASS_ID()
		{
			return 134365394u;
		}
		public string CLASS_NAME()
		{
			return "Script_AddBoosterIconTemp";
		}
		public new void reset()
		{
			base.reset();
			name = string.Empty;
			// Same null repair of info as in the non-temp icon record, needed for the same
			// reasons.
			if (null  == info) info = new ConfBoosterIconInfo();
			info.reset();
			only_for_player = 1;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_AddBoosterIconTemp)other);
		}
		public void copyFrom(Script_AddBoosterIconTemp other)
		{
			reset();

			base.copyFrom(other);
			name = other.name;
			info.copyFrom(other.info);
			only_for_player = other.only_for_player;
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_AddBoosterIconTemp();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			// Writes a three-element array, identical in shape to Script_AddBoosterIcon's output.
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteString(name)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = info.write(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU8(only_for_player)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		/// <summary>
		/// Reads name, info and the flag in the order writeFields emits them; any change there must
		/// be mirrored here.
		/// </summary>
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadString(ref name)))
			{
				MetaHelper.LogError("Failed read 'Script_AddBoosterIconTemp.name', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = info.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_AddBoosterIconTemp.info', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadU8(ref only_for_player)))
			{
				MetaHelper.LogError("Failed read 'Script_AddBoosterIconTemp.only_for_player', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			return 3;
		}
#region Fields
		public string name = string.Empty;
		public ConfBoosterIconInfo info = new ConfBoosterIconInfo();
		public byte only_for_player = 1;
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Holds an icon name, an unsigned counter, an obscured progress float and the only_for_player
	/// flag, serialized in that order.
	/// </summary>
	public class Script_UpdateBoosterIcon : ScriptBase, IMetaStruct
	{
		public Script_UpdateBoosterIcon() { }
		public static uint STATIC_CLASS_ID = 154149494u;
		public uint CLASS_ID()
		{
			return 154149494u;
		}
		public string CLASS_NAME()
		{
			return "Script_UpdateBoosterIcon";
		}
		public new void reset()
		{
			base.reset();
			name = string.Empty;
			// counter and progress both return to 0 on reset, so an update read that fails partway
			// leaves the later values at zero.
			counter = 0u;
			progress = 0f;
			only_for_player = 1;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_UpdateBoosterIcon)other);
		}
		public void copyFrom(Script_UpdateBoosterIcon other)
		{
			reset();

			base.copyFrom(other);
			name = other.name;
			counter = other.counter;
			progress = other.progress;
			only_for_player = other.only_for_player;
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_UpdateBoosterIcon();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteString(name)))
			{
				return error;
			}
			// counter goes out as an unsigned 32-bit value, covering 0 to 4294967295, and progress
			// follows as a float.
			if (MetaIoError.OK != (error = writer.WriteU32(counter)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteFloat(progress)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU8(only_for_player)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadString(ref name)))
			{
				MetaHelper.LogError("Failed read 'Script_UpdateBoosterIcon.name', " + error);
				return error;
			}
			// counter is a plain uint and is read by ref directly.
			if (MetaIoError.OK != (error = reader.ReadU32(ref counter)))
			{
				MetaHelper.LogError("Failed read 'Script_UpdateBoosterIcon.counter', " + error);
				return error;
			}
			{
				// progress is an ObscuredFloat, so it goes through a float local just as the other
				// obscured floats do.
				var val = 0.0f;
				if (MetaIoError.OK != (error = reader.ReadFloat(ref val)))
				{
					MetaHelper.LogError("Failed read 'Script_UpdateBoosterIcon.progress', " + error);
					return error;
				}
				progress = val;
			}
			if (MetaIoError.OK != (error = reader.ReadU8(ref only_for_player)))
			{
				MetaHelper.LogError("Failed read 'Script_UpdateBoosterIcon.only_for_player', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			// Four own fields: name, counter, progress and only_for_player.
			return 4;
		}
#region Fields
		public string name = string.Empty;
		public uint counter = 0u;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat progress = 0f;
		public byte only_for_player = 1;
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Carries only an icon name and the only_for_player flag, the smallest of the icon records.
	/// </summary>
	public class Script_RemoveBoosterIcon : ScriptBase, IMetaStruct
	{
		public Script_RemoveBoosterIcon() { }
		public static uint STATIC_CLASS_ID = 141117969u;
		public uint CLASS_ID()
		{
			return 141117969u;
		}
		public string CLASS_NAME()
		{
			return "Script_RemoveBoosterIcon";
		}
		public new void reset()
		{
			base.reset();
			name = string.Empty;
			only_for_player = 1;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_RemoveBoosterIcon)other);
		}
		public void copyFrom(Script_RemoveBoosterIcon other)
		{
			reset();

			base.copyFrom(other);
			name = other.name;
			// After the reset and base copy, only the name and flag need copying.
			only_for_player = other.only_for_player;
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_RemoveBoosterIcon();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteString(name)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU8(only_for_player)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			// The name is read before the flag; a failed name read leaves the flag at 1.
			if (MetaIoError.OK != (error = reader.ReadString(ref name)))
			{
				MetaHelper.LogError("Failed read 'Script_RemoveBoosterIcon.name', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadU8(ref only_for_player)))
			{
				MetaHelper.LogError("Failed read 'Script_RemoveBoosterIcon.only_for_player', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			// Two own fields: name and only_for_player.
			return 2;
		}
#region Fields
		public string name = string.Empty;
		public byte only_for_player = 1;
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Holds an icon name, a numeric type_id, a ConfColor and the only_for_player flag, serialized
	/// in that order.
	/// </summary>
	public class Script_BlinkBoosterIcon : ScriptBase, IMetaStruct
	{
		public Script_BlinkBoosterIcon() { }
		public static uint STATIC_CLASS_ID = 253109113u;
		public uint CLASS_ID()
		{
			return 253109113u;
		}
		public string CLASS_NAME()
		{
			return "Script_BlinkBoosterIcon";
		}
		public new void reset()
		{
			base.reset();
			name = string.Empty;
			type_id = 0u;
			// The color is reset in place and then set component by component to r=1, g=0, b=0,
			// a=1, opaque red in RGBA.
			color.reset();
			color.r = 1f;
			color.g = 0f;
			color.b = 0f;
			color.a = 1f;
			only_for_player = 1;
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_BlinkBoosterIcon)other);
		}
		public void copyFrom(Script_BlinkBoosterIcon other)
		{
			reset();

			base.copyFrom(other);
			name = other.name;
			type_id = other.type_id;
			// Copies color values into this object's own ConfColor rather than sharing other's
			// instance.
			color.copyFrom(other.color);
			only_for_player = other.only_for_player;
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_BlinkBoosterIcon();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteString(name)))
			{
				return error;
			}
			// type_id is written as an unsigned 32-bit value between the name and the nested color
			// array.
			if (MetaIoError.OK != (error = writer.WriteU32(type_id)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = color.write(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU8(only_for_player)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadString(ref name)))
			{
				MetaHelper.LogError("Failed read 'Script_BlinkBoosterIcon.name', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadU32(ref type_id)))
			{
				MetaHelper.LogError("Failed read 'Script_BlinkBoosterIcon.type_id', " + error);
				return error;
			}
			// A color that fails to read keeps whatever components it had reached, and the flag
			// stays at its default of 1.
			if (MetaIoError.OK != (error = color.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_BlinkBoosterIcon.color', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadU8(ref only_for_player)))
			{
				MetaHelper.LogError("Failed read 'Script_BlinkBoosterIcon.only_for_player', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			// Four own fields: name, type_id, color and only_for_player.
			return 4;
		}
#region Fields
		public string name = string.Empty;
		public uint type_id = 0u;
		public ConfColor color = new ConfColor();
		public byte only_for_player = 1;
#endregion
	}
}

namespace game
{
	/// <summary>
	/// Holds a ConfTarget defaulting to SELF, a numeric type_id and a ConfVarName, serialized in
	/// that order with the target first.
	/// </summary>
	public class Script_GetBoosterStack : ScriptBase, IMetaStruct
	{
		public Script_GetBoosterStack() { }
		public static uint STATIC_CLASS_ID = 103939279u;
		public uint CLASS_ID()
		{
			return 103939279u;
		}
		public string CLASS_NAME()
		{
			return "Script_GetBoosterStack";
		}
		public new void reset()
		{
			base.reset();
			target.reset();
			target.type = EnumTargetType.SELF;
			type_id = 0u;
			// Recreates stack if it is null before resetting it, so the later stack.copyFrom,
			// write and read calls have an object to work on.
			if (null  == stack) stack = new ConfVarName();
			stack.reset();
		}
		public override void copy(IMetaStruct other)
		{
			copyFrom((Script_GetBoosterStack)other);
		}
		public void copyFrom(Script_GetBoosterStack other)
		{
			reset();

			base.copyFrom(other);
			target.copyFrom(other.target);
			type_id = other.type_id;
			// stack is copied into this object's existing ConfVarName, so the two records stay
			// independent.
			stack.copyFrom(other.stack);
		}
		public override IMetaStruct clone()
		{
			var obj = new Script_GetBoosterStack();
			obj.copy(this);
			return obj;
		}
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;
			error = writer.BeginArray(getFieldsCount());
			if (MetaIoError.OK != error)
				return error;
			error = writeFields(writer);
			if (MetaIoError.OK != error)
				return error;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error = MetaIoError.OK;

			if (MetaIoError.OK != (error = base.writeFields(writer)))
			{
				return error;
			}
			// Unlike the unit records above, where the target comes last, here it is the first own
			// field, so readers must not assume a fixed target position across record types.
			if (MetaIoError.OK != (error = target.write(writer)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = writer.WriteU32(type_id)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = stack.write(writer)))
			{
				return error;
			}
			return error;
		}
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			error = reader.BeginArray();
			if (MetaIoError.OK != error)
				return error == MetaIoError.END_ARRAY ? MetaIoError.NO_ELEMS : error;
			error = readFields(reader);
			if (MetaIoError.OK != error)
				return error;
			error = reader.EndArray();
			if (MetaIoError.OK != error)
				return error;
			return error;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error = MetaIoError.OK;
			reset();

			if (MetaIoError.OK != (error = base.readFields(reader)))
			{
				return error;
			}
			if (MetaIoError.OK != (error = target.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_GetBoosterStack.target', " + error);
				return error;
			}
			if (MetaIoError.OK != (error = reader.ReadU32(ref type_id)))
			{
				MetaHelper.LogError("Failed read 'Script_GetBoosterStack.type_id', " + error);
				return error;
			}
			// stack is read last; a failure here leaves target and type_id already filled from the
			// stream.
			if (MetaIoError.OK != (error = stack.read(reader)))
			{
				MetaHelper.LogError("Failed read 'Script_GetBoosterStack.stack', " + error);
				return error;
			}
			return error;
		}
		public override int getFieldsCount()
		{
			// Three own fields: target, type_id and stack.
			return 3;
		}
#region Fields
		public ConfTarget target = new ConfTarget();
		public uint type_id = 0u;
		public ConfVarName stack = new ConfVarName();
#endregion
	}
}

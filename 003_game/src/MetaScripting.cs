/*
 * Defines serializable script descriptors. Each is a ScriptBase subclass that holds only its
 * parameters and the code to reset, copy, clone, write and read them. Writing runs write, then
 * BeginArray with the class's own field count, then writeFields, which emits the base fields first
 * and then this class's fields in declaration order, then EndArray. Reading mirrors this through
 * read and readFields, and readFields resets the object before pulling the same sequence. copy and
 * clone both go through copyFrom, which also resets first, so every path that fills an object
 * starts from its defaults. Fields are matched by position alone, so writer and reader must keep
 * the same order.
 */
using VOXEL;
using CodeStage.AntiCheat.ObscuredTypes;
using Game.Combat;
using Game.Console.Commands;
using Game.UI;
using Game.UI.Book;
using Game.UI.Cursor;

namespace game
{
	/// <summary>
	/// Script with no parameters of its own: everything it stores and serializes comes from
	/// ScriptBase, so its array header announces zero fields.
	/// </summary>
	public class Script_IsHealingNow : ScriptBase
	{
		/// <summary>
		/// Gives the same id as CLASS_ID without needing an instance, so the two literals must be
		/// changed together.
		/// </summary>
		public static uint STATIC_CLASS_ID = 222462764;

		/// <summary>
		/// Declared with new, not override, so virtual dispatch never reaches it: only a call on a
		/// reference typed as this class returns this id.
		/// </summary>
		public new uint CLASS_ID()
		{
			return 222462764;
		}

		public new string CLASS_NAME()
		{
			return "Script_IsHealingNow";
		}


		/// <summary>
		/// Also declared with new; the calls in copyFrom and readFields bind here because they are
		/// made inside this class, and with no own fields it only defers to base.reset.
		/// </summary>
		new public void reset()
		{
			base.reset();
		}


		/// <summary>
		/// Casts its argument, so an IMetaStruct of another type throws InvalidCastException before
		/// this object is touched.
		/// </summary>
		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_IsHealingNow) other);
		}

		/// <summary>
		/// Resets first so nothing from this object's earlier state survives, then takes the base
		/// fields from other.
		/// </summary>
		public void copyFrom(Script_IsHealingNow other)
		{
			reset();
			base.copyFrom(other);
		}

		/// <summary>
		/// Builds a fresh instance and routes through copy and then copyFrom, so the clone gets the
		/// same reset-then-copy treatment as any other target.
		/// </summary>
		override public IMetaStruct clone()
		{
			Script_IsHealingNow obj = new Script_IsHealingNow();
			obj.copy(this);
			return obj;
		}


		/// <summary>
		/// Frames the fields as one array whose announced length comes from getFieldsCount; if
		/// BeginArray fails, no fields and no EndArray are written and that error is returned.
		/// </summary>
		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		/// <summary>
		/// Only the base fields are emitted; a new field would go after this call and needs a
		/// matching read in readFields and a higher FieldsCount.
		/// </summary>
		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		/// <summary>
		/// An EOF at BeginArray is reported as PREMATURE_EOF because an object was expected at this
		/// point; an EOF from readFields or EndArray is passed on unchanged.
		/// </summary>
		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		/// <summary>
		/// Resets before reading, so a read that stops early leaves every unread field at its
		/// default; the base fields come first, matching writeFields.
		/// </summary>
		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			return error_;
		}

		/// <summary>
		/// Counts only the fields declared in this class; this is the length write announces to
		/// BeginArray.
		/// </summary>
		const int FieldsCount = 0;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Another script without parameters; its plumbing matches Script_IsHealingNow and only the id
	/// and name differ.
	/// </summary>
	public class Script_RollRandomPlayerName : ScriptBase
	{
		public static uint STATIC_CLASS_ID = 49138604;

		public new uint CLASS_ID()
		{
			return 49138604;
		}

		public new string CLASS_NAME()
		{
			return "Script_RollRandomPlayerName";
		}


		new public void reset()
		{
			base.reset();
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_RollRandomPlayerName) other);
		}

		/// <summary>
		/// The reset before base.copyFrom matters only for ScriptBase state here, since the class
		/// adds none.
		/// </summary>
		public void copyFrom(Script_RollRandomPlayerName other)
		{
			reset();
			base.copyFrom(other);
		}

		override public IMetaStruct clone()
		{
			Script_RollRandomPlayerName obj = new Script_RollRandomPlayerName();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		/// <summary>
		/// With no own fields, the result is whatever base.readFields returned.
		/// </summary>
		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			return error_;
		}

		const int FieldsCount = 0;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Holds one ConfVarName, written after the base fields as a single nested element and read
	/// back from the same position.
	/// </summary>
	public class Script_GetRandomPlayerName : ScriptBase
	{
		/// <summary>
		/// Created inline so copyFrom and readFields can fill it in place instead of allocating.
		/// </summary>
		public ConfVarName var = new ConfVarName();

		public static uint STATIC_CLASS_ID = 173018477;

		public new uint CLASS_ID()
		{
			return 173018477;
		}

		public new string CLASS_NAME()
		{
			return "Script_GetRandomPlayerName";
		}


		/// <summary>
		/// Recreates var only if it is null, then resets it, so the field is usable before copyFrom
		/// or readFields call into it.
		/// </summary>
		new public void reset()
		{
			base.reset();
			if (var == null)
				var = new ConfVarName();
			var.reset();
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_GetRandomPlayerName) other);
		}

		public void copyFrom(Script_GetRandomPlayerName other)
		{
			reset();
			base.copyFrom(other);
			// Copies into this object's own var through copyFrom instead of assigning the
			// reference, so the field keeps pointing at its own ConfVarName rather than at
			// other's.
			var.copyFrom(other.var);
		}

		override public IMetaStruct clone()
		{
			Script_GetRandomPlayerName obj = new Script_GetRandomPlayerName();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			// var is written through its own write, not writeFields, so it carries its own framing
			// and counts as one field in the outer array.
			if ((error_ = var.write(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// The result of var.read is checked right away; on failure the field's qualified name
			// is logged before the error is returned, while a base-field failure above returns
			// without logging at this level.
			l_error_ = var.read(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_GetRandomPlayerName.var', " + error_);
				return error_;
			}
			return error_;
		}

		/// <summary>
		/// One: the var element, however much it writes inside its own framing.
		/// </summary>
		const int FieldsCount = 1;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Pairs a ConfTarget with a ConfVarName; writeFields and readFields fix the order as target,
	/// then var.
	/// </summary>
	public class Script_SetCharacterName : ScriptBase
	{
		public ConfTarget target = new ConfTarget();
		public ConfVarName var = new ConfVarName();

		public static uint STATIC_CLASS_ID = 21983423;

		public new uint CLASS_ID()
		{
			return 21983423;
		}

		public new string CLASS_NAME()
		{
			return "Script_SetCharacterName";
		}


		/// <summary>
		/// Only var gets a null guard; target is reset directly, so it is expected to be non-null
		/// whenever reset runs.
		/// </summary>
		new public void reset()
		{
			base.reset();
			target.reset();
			if (var == null)
				var = new ConfVarName();
			var.reset();
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_SetCharacterName) other);
		}

		public void copyFrom(Script_SetCharacterName other)
		{
			reset();
			base.copyFrom(other);
			// Both sub-objects are filled in place through copyFrom, in the same order they are
			// serialized.
			target.copyFrom(other.target);
			var.copyFrom(other.var);
		}

		override public IMetaStruct clone()
		{
			Script_SetCharacterName obj = new Script_SetCharacterName();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			// target goes before var; swapping these lines without also swapping the reads in
			// readFields would give each field the other's data.
			if ((error_ = target.write(writer)) != MetaIoError.OK) return error_;
			if ((error_ = var.write(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// If target fails, var is never read and keeps the state reset gave it.
			l_error_ = target.read(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_SetCharacterName.target', " + error_);
				return error_;
			}
			l_error_ = var.read(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_SetCharacterName.var', " + error_);
				return error_;
			}
			return error_;
		}

		/// <summary>
		/// Two: target and var, each counted once as a nested element.
		/// </summary>
		const int FieldsCount = 2;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Has the same field layout as Script_SetCharacterName; only the id, the name and the logged
	/// field names differ.
	/// </summary>
	public class Script_GetCharacterName : ScriptBase
	{
		public ConfTarget target = new ConfTarget();
		public ConfVarName var = new ConfVarName();

		public static uint STATIC_CLASS_ID = 56165030;

		public new uint CLASS_ID()
		{
			return 56165030;
		}

		public new string CLASS_NAME()
		{
			return "Script_GetCharacterName";
		}


		new public void reset()
		{
			base.reset();
			target.reset();
			if (var == null)
				var = new ConfVarName();
			var.reset();
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_GetCharacterName) other);
		}

		/// <summary>
		/// Same order as the serialization: base, target, var, each after reset has cleared this
		/// object.
		/// </summary>
		public void copyFrom(Script_GetCharacterName other)
		{
			reset();
			base.copyFrom(other);
			target.copyFrom(other.target);
			var.copyFrom(other.var);
		}

		override public IMetaStruct clone()
		{
			Script_GetCharacterName obj = new Script_GetCharacterName();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			if ((error_ = target.write(writer)) != MetaIoError.OK) return error_;
			// Position after target is part of the format, as readFields expects var second.
			if ((error_ = var.write(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// The log text names this class, which tells which script type failed when several
			// share this layout.
			l_error_ = target.read(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_GetCharacterName.target', " + error_);
				return error_;
			}
			l_error_ = var.read(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_GetCharacterName.var', " + error_);
				return error_;
			}
			return error_;
		}

		const int FieldsCount = 2;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Carries an ability group id and a float tweak, written in that order after the base fields.
	/// </summary>
	public class Script_SetAbilVulnerabilityTemp : ScriptBase
	{
		/// <summary>
		/// Written and read as an unsigned 32-bit value; reset returns it to 0.
		/// </summary>
		public uint ability_group = 0;
		/// <summary>
		/// Stored as ObscuredFloat from the Anti-Cheat Toolkit, which keeps the value obscured in
		/// memory; it converts implicitly to and from float for copying and serialization.
		/// </summary>
		public ObscuredFloat tweak = (ObscuredFloat) 0.0;

		public static uint STATIC_CLASS_ID = 26040214;

		public new uint CLASS_ID()
		{
			return 26040214;
		}

		public new string CLASS_NAME()
		{
			return "Script_SetAbilVulnerabilityTemp";
		}


		new public void reset()
		{
			base.reset();
		ability_group = 0;
		// Both fields go back to zero, so a read that fails partway leaves them at 0 and 0.0.
		tweak = (ObscuredFloat) 0.0;
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_SetAbilVulnerabilityTemp) other);
		}

		public void copyFrom(Script_SetAbilVulnerabilityTemp other)
		{
			reset();
			base.copyFrom(other);
			ability_group = other.ability_group;
			// Assigning the ObscuredFloat directly carries the value over without going through a
			// plain float.
			tweak = other.tweak;
		}

		override public IMetaStruct clone()
		{
			Script_SetAbilVulnerabilityTemp obj = new Script_SetAbilVulnerabilityTemp();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			if ((error_ = writer.WriteU32(ability_group)) != MetaIoError.OK) return error_;;
			// WriteFloat gets the value through the implicit conversion to float, so the stream
			// holds the ordinary number, not its obscured form.
			if ((error_ = writer.WriteFloat(tweak)) != MetaIoError.OK) return error_;;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// ability_group is read straight into the field by ref; on failure tweak is not read
			// and stays at the 0.0 set by reset.
			if ((error_ = reader.ReadU32(ref ability_group)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_SetAbilVulnerabilityTemp.ability_group', " + error_);
				return error_;
			}
			// A ref float argument cannot point at an ObscuredFloat, so the value goes into a
			// local and is assigned after a successful read; on failure tweak keeps the 0.0 from
			// reset.
			var vartweak = 0.0f;
			if ((error_ = reader.ReadFloat(ref vartweak)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_SetAbilVulnerabilityTemp.tweak', " + error_);
				return error_;
			}
			tweak = vartweak;
			return error_;
		}

		/// <summary>
		/// Two: ability_group and tweak.
		/// </summary>
		const int FieldsCount = 2;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Holds one equipment category, stored as its integer value.
	/// </summary>
	public class Script_IsEquipped : ScriptBase
	{
		/// <summary>
		/// reset sets it to NONE, which is also what a failed read leaves behind.
		/// </summary>
		public EnumEquipmentCategory equip_category;

		public static uint STATIC_CLASS_ID = 150021169;

		public new uint CLASS_ID()
		{
			return 150021169;
		}

		public new string CLASS_NAME()
		{
			return "Script_IsEquipped";
		}


		new public void reset()
		{
			base.reset();
			equip_category = EnumEquipmentCategory.NONE;
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_IsEquipped) other);
		}

		public void copyFrom(Script_IsEquipped other)
		{
			reset();
			base.copyFrom(other);
			equip_category = other.equip_category;
		}

		override public IMetaStruct clone()
		{
			Script_IsEquipped obj = new Script_IsEquipped();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			// Cast to int so the stored form is a plain I32; the numeric values of
			// EnumEquipmentCategory members are therefore part of the data format, and renumbering
			// them changes the meaning of saved data.
			if ((error_ = writer.WriteI32((int)equip_category)) != MetaIoError.OK) return error_;;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// Read through a local int and cast back afterward; a C# enum cast accepts any int, so
			// a number with no matching member is kept as it is rather than rejected.
			var varequip_category = 0;
			if ((error_ = reader.ReadI32(ref varequip_category)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_IsEquipped.equip_category', " + error_);
				return error_;
			}
			equip_category = (EnumEquipmentCategory)varequip_category;
			return error_;
		}

		/// <summary>
		/// One: equip_category.
		/// </summary>
		const int FieldsCount = 1;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Parameterless script that adds only an id and a name to ScriptBase.
	/// </summary>
	public class Script_RestoreDailyRewards : ScriptBase
	{
		public static uint STATIC_CLASS_ID = 24811948;

		public new uint CLASS_ID()
		{
			return 24811948;
		}

		public new string CLASS_NAME()
		{
			return "Script_RestoreDailyRewards";
		}


		new public void reset()
		{
			base.reset();
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_RestoreDailyRewards) other);
		}

		public void copyFrom(Script_RestoreDailyRewards other)
		{
			reset();
			base.copyFrom(other);
		}

		override public IMetaStruct clone()
		{
			Script_RestoreDailyRewards obj = new Script_RestoreDailyRewards();
			obj.copy(this);
			return obj;
		}


		/// <summary>
		/// Even with zero own fields an array is opened and closed, so the written form always has
		/// the same framing.
		/// </summary>
		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			return error_;
		}

		const int FieldsCount = 0;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Parameterless script; every method defers to ScriptBase apart from the id and name.
	/// </summary>
	public class Script_UnlockDailyReward : ScriptBase
	{
		public static uint STATIC_CLASS_ID = 228483996;

		public new uint CLASS_ID()
		{
			return 228483996;
		}

		public new string CLASS_NAME()
		{
			return "Script_UnlockDailyReward";
		}


		new public void reset()
		{
			base.reset();
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_UnlockDailyReward) other);
		}

		public void copyFrom(Script_UnlockDailyReward other)
		{
			reset();
			base.copyFrom(other);
		}

		override public IMetaStruct clone()
		{
			Script_UnlockDailyReward obj = new Script_UnlockDailyReward();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		/// <summary>
		/// The reset before base.readFields matters only for base state, since there are no own
		/// fields.
		/// </summary>
		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			return error_;
		}

		const int FieldsCount = 0;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Carries a layer name string and a recursive flag stored as U32.
	/// </summary>
	public class Script_SetLayerTemp : ScriptBase
	{
		/// <summary>
		/// Starts as the empty string, and reset puts it back to that.
		/// </summary>
		public string layer = "";
		/// <summary>
		/// Defaults to 1 both here and in reset, so a new object and a reset one agree.
		/// </summary>
		public uint recursive = 1;

		public static uint STATIC_CLASS_ID = 206823049;

		public new uint CLASS_ID()
		{
			return 206823049;
		}

		public new string CLASS_NAME()
		{
			return "Script_SetLayerTemp";
		}


		new public void reset()
		{
			base.reset();
			layer = "";
			recursive = 1;
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_SetLayerTemp) other);
		}

		public void copyFrom(Script_SetLayerTemp other)
		{
			reset();
			base.copyFrom(other);
			// Strings are immutable, so sharing the reference with other acts like a copy.
			layer = other.layer;
			recursive = other.recursive;
		}

		override public IMetaStruct clone()
		{
			Script_SetLayerTemp obj = new Script_SetLayerTemp();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			// layer is written before recursive, and readFields reads them in that order.
			if ((error_ = writer.WriteString(layer)) != MetaIoError.OK) return error_;;
			if ((error_ = writer.WriteU32(recursive)) != MetaIoError.OK) return error_;;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// Read by ref straight into the field; if ReadString fails, recursive is never read
			// and keeps its reset value of 1.
			if ((error_ = reader.ReadString(ref layer)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_SetLayerTemp.layer', " + error_);
				return error_;
			}
			if ((error_ = reader.ReadU32(ref recursive)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_SetLayerTemp.recursive', " + error_);
				return error_;
			}
			return error_;
		}

		/// <summary>
		/// Two: layer and recursive.
		/// </summary>
		const int FieldsCount = 2;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Holds one EnumParty value, stored as an I32 after the base fields.
	/// </summary>
	public class Script_IsPartyMember : ScriptBase
	{
		public EnumParty party;

		public static uint STATIC_CLASS_ID = 130833221;

		public new uint CLASS_ID()
		{
			return 130833221;
		}

		public new string CLASS_NAME()
		{
			return "Script_IsPartyMember";
		}


		new public void reset()
		{
			base.reset();
			// NONE is also the value left after a failed read, because reset runs before any field
			// is read.
			party = EnumParty.NONE;
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_IsPartyMember) other);
		}

		public void copyFrom(Script_IsPartyMember other)
		{
			reset();
			base.copyFrom(other);
			party = other.party;
		}

		override public IMetaStruct clone()
		{
			Script_IsPartyMember obj = new Script_IsPartyMember();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			// As with equip_category, the numeric values of EnumParty members become part of the
			// stored data.
			if ((error_ = writer.WriteI32((int)party)) != MetaIoError.OK) return error_;;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// Read into a local int and cast; any int is accepted, whether or not EnumParty names
			// it.
			var varparty = 0;
			if ((error_ = reader.ReadI32(ref varparty)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_IsPartyMember.party', " + error_);
				return error_;
			}
			party = (EnumParty)varparty;
			return error_;
		}

		const int FieldsCount = 1;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}

	/// <summary>
	/// Holds a single enable flag stored as an unsigned 32-bit value.
	/// </summary>
	public class Script_EnableColliders : ScriptBase
	{
		/// <summary>
		/// Defaults to 1 both as the initializer and in reset, so an object written with its
		/// defaults carries 1 for this field.
		/// </summary>
		public uint enable = 1;

		public static uint STATIC_CLASS_ID = 29778431;

		public new uint CLASS_ID()
		{
			return 29778431;
		}

		public new string CLASS_NAME()
		{
			return "Script_EnableColliders";
		}


		new public void reset()
		{
			base.reset();
			enable = 1;
		}


		override public void copy(IMetaStruct other)
		{
			copyFrom((Script_EnableColliders) other);
		}

		public void copyFrom(Script_EnableColliders other)
		{
			reset();
			base.copyFrom(other);
			enable = other.enable;
		}

		override public IMetaStruct clone()
		{
			Script_EnableColliders obj = new Script_EnableColliders();
			obj.copy(this);
			return obj;
		}


		override public MetaIoError write(IDataWriter writer)
		{
			MetaIoError error_ = writer.BeginArray(getFieldsCount());

			if (error_ ==  MetaIoError.OK) {
				error_ = writeFields(writer);
				if (error_ != MetaIoError.OK) return error_;
			} else return error_;

			return writer.EndArray();
		}

		override public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError error_ =  MetaIoError.OK;

			if ((error_ = base.writeFields(writer)) != MetaIoError.OK) return error_;
			// Written as a full U32, so values other than 0 and 1 pass through unchanged.
			if ((error_ = writer.WriteU32(enable)) != MetaIoError.OK) return error_;;

			return error_;
		}

		override public MetaIoError read(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			error_ = reader.BeginArray();
			if (error_ == MetaIoError.EOF)
				return MetaIoError.PREMATURE_EOF;
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = readFields(reader);
			if (error_ != MetaIoError.OK)
				return error_;

			error_ = reader.EndArray();
			if (error_ != MetaIoError.OK)
				return error_;

			return error_;
		}

		override public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError error_ =  MetaIoError.OK;

			reset();

			MetaIoError l_error_ = base.readFields(reader);
			error_ = l_error_;
			if(l_error_ != MetaIoError.OK) return error_;
			// Read by ref into the field; on failure the error is logged with the field name and
			// returned.
			if ((error_ = reader.ReadU32(ref enable)) != MetaIoError.OK) {
				MetaHelper.LogError("Failed read 'Script_EnableColliders.enable', " + error_);
				return error_;
			}
			return error_;
		}

		/// <summary>
		/// One: enable.
		/// </summary>
		const int FieldsCount = 1;
		override public int getFieldsCount()
		{
			return FieldsCount;
		}
	}
}

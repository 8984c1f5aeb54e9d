/*
 * Configuration records for weapon-based player power, arena starting ratings, rating growth
 * ranges and arena leagues, each able to reset, deep-copy, clone and serialize itself. Every class
 * writes itself as one array: write opens it with getFieldsCount() as the length, writeFields
 * emits the fields in a fixed order, and EndArray closes it. read mirrors this, and readFields
 * must consume the fields in exactly the order writeFields produced them. ConfPlayerPowerCalc
 * nests its items as a counted array of complete ConfPlayerPowerCalcItem records and writes its
 * ConfBase fields before its own. Copying and reading both start from reset(), so no earlier state
 * survives into the result.
 */
using System;
namespace game
{
	/// <summary>
	/// One weapon type's row of six float shares; ConfPlayerPowerCalc holds a list of these.
	/// </summary>
	public class ConfPlayerPowerCalcItem : IMetaStruct
	{
		public EnumWeaponType type;
		/// <summary>
		/// The share fields are ObscuredFloat rather than float, so the read and write code
		/// converts through plain float values.
		/// </summary>
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat weapon_share = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat abilities_share = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat armor_share = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat ehp_share = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat offhand_share = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat reduction_share = 0;

		/// <summary>
		/// The static ID and the value CLASS_ID() returns are the same number and must be changed
		/// together.
		/// </summary>
		public static uint STATIC_CLASS_ID = (uint)89120238;
		public uint CLASS_ID() { return (uint)89120238; }
		public string CLASS_NAME() { return "ConfPlayerPowerCalcItem"; }

		public void reset()
		{
			type = EnumWeaponType.NONE;
			weapon_share = 0;
			abilities_share = 0;
			armor_share = 0;
			ehp_share = 0;
			offhand_share = 0;
			reduction_share = 0;
		}

		/// <summary>
		/// The cast throws InvalidCastException when other is a different struct type; a null other
		/// passes the cast and then throws NullReferenceException inside copyFrom.
		/// </summary>
		public virtual void copy(IMetaStruct other) { copyFrom((ConfPlayerPowerCalcItem)other); }
		/// <summary>
		/// reset() first, then every field is overwritten, so the result never depends on this
		/// object's previous contents.
		/// </summary>
		public void copyFrom(ConfPlayerPowerCalcItem other)
		{
			reset();
			type = other.type;
			weapon_share = other.weapon_share;
			abilities_share = other.abilities_share;
			armor_share = other.armor_share;
			ehp_share = other.ehp_share;
			offhand_share = other.offhand_share;
			reduction_share = other.reduction_share;
		}

		/// <summary>
		/// A fresh instance plus copy gives an independent object, which matters for the
		/// list-bearing classes below.
		/// </summary>
		public virtual IMetaStruct clone()
		{
			var result = new ConfPlayerPowerCalcItem();
			result.copy(this);
			return result;
		}

		/// <summary>
		/// The record is framed as one array whose declared length is getFieldsCount(), here 7:
		/// type plus six shares. The first writer error stops the write and is returned unchanged.
		/// </summary>
		public virtual MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok)
				return err;

			err = writeFields(writer);
			if (err != MetaIoError.Ok)
				return err;

			return writer.EndArray();
		}

		/// <summary>
		/// The order here is the wire layout: type as a 32-bit integer, then weapon, abilities,
		/// armor, ehp, offhand and reduction shares. readFields must keep the same order.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;
			if ((err = writer.WriteI32((Int32)type)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(weapon_share)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(abilities_share)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(armor_share)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(ehp_share)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(offhand_share)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(reduction_share)) != MetaIoError.Ok) { return err; }
			return err;
		}

		/// <summary>
		/// A reader that finds no array where the record should start gets NotMetaStruct instead of
		/// NotArray, so callers can tell a malformed record apart from other errors.
		/// </summary>
		public virtual MetaIoError read(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			err = reader.BeginArray();
			if (err != MetaIoError.Ok) return err == MetaIoError.NotArray ? MetaIoError.NotMetaStruct : err;
			err = readFields(reader);
			if (err != MetaIoError.Ok)
			{
				return err;
			}
			err = reader.EndArray();
			if (err != MetaIoError.Ok) return err;
			return err;
		}

		/// <summary>
		/// reset() runs first, so when a read fails partway the fields already read keep their new
		/// values and the rest stay at zero or NONE. Each failure is logged with the field name
		/// before the error is returned.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			reset();
			// The enum is read as Int32 and cast; C# does not check enum casts, so a number with
			// no named member is stored as is.
			Int32 type_0 = 0;
			if ((err = reader.ReadI32(ref type_0)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.type', " + err); ; return err; }
			type = (game.EnumWeaponType)type_0;
			// Each float goes into a local first because the reader fills a ref float and the
			// field is an ObscuredFloat, not a float.
			float weapon_share_1 = 0;
			if ((err = reader.ReadFloat(ref weapon_share_1)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.weapon_share', " + err); ; return err; }
			weapon_share = weapon_share_1;
			float abilities_share_2 = 0;
			if ((err = reader.ReadFloat(ref abilities_share_2)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.abilities_share', " + err); ; return err; }
			abilities_share = abilities_share_2;
			float armor_share_3 = 0;
			if ((err = reader.ReadFloat(ref armor_share_3)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.armor_share', " + err); ; return err; }
			armor_share = armor_share_3;
			float ehp_share_4 = 0;
			if ((err = reader.ReadFloat(ref ehp_share_4)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.ehp_share', " + err); ; return err; }
			ehp_share = ehp_share_4;
			float offhand_share_5 = 0;
			if ((err = reader.ReadFloat(ref offhand_share_5)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.offhand_share', " + err); ; return err; }
			offhand_share = offhand_share_5;
			float reduction_share_6 = 0;
			if ((err = reader.ReadFloat(ref reduction_share_6)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalcItem.reduction_share', " + err); ; return err; }
			reduction_share = reduction_share_6;
			return err;
		}

		/// <summary>
		/// Must equal the number of values writeFields emits, since it is written as the array
		/// length.
		/// </summary>
		public virtual int getFieldsCount() { return 7; }
	}
	/// <summary>
	/// Power formula constants plus per-weapon rows, layered on the ConfBase fields.
	/// </summary>
	public class ConfPlayerPowerCalc : ConfBase, IMetaStruct
	{
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat power_base = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat power_lin_grow = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat power_exp_grow = 0;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat abil_exp_grow = 0;
		/// <summary>
		/// Never left null after reset(), which recreates the list if needed before clearing it.
		/// </summary>
		public System.Collections.Generic.List<ConfPlayerPowerCalcItem> items = new System.Collections.Generic.List<ConfPlayerPowerCalcItem>();

		public static uint STATIC_CLASS_ID = (uint)146922357;
		public new uint CLASS_ID() { return (uint)146922357; }
		public new string CLASS_NAME() { return "ConfPlayerPowerCalc"; }

		/// <summary>
		/// Declared with new, so this runs only when called through a ConfPlayerPowerCalc
		/// reference; a call through ConfBase runs only the base reset.
		/// </summary>
		public new void reset()
		{
			base.reset();
			power_base = 0;
			power_lin_grow = 0;
			power_exp_grow = 0;
			abil_exp_grow = 0;
			if (items == null) items = new System.Collections.Generic.List<ConfPlayerPowerCalcItem>();
			items.Clear();
		}

		public override void copy(IMetaStruct other) { copyFrom((ConfPlayerPowerCalc)other); }
		/// <summary>
		/// reset() runs before base.copyFrom, and items is emptied by it, so the loop below appends
		/// into an empty list.
		/// </summary>
		public void copyFrom(ConfPlayerPowerCalc other)
		{
			reset();
			base.copyFrom(other);
			power_base = other.power_base;
			power_lin_grow = other.power_lin_grow;
			power_exp_grow = other.power_exp_grow;
			abil_exp_grow = other.abil_exp_grow;
			int count67 = 0;
			// Each source item is copied into a new ConfPlayerPowerCalcItem, so later edits to
			// either object's rows do not reach the other. A null source list yields an empty
			// list.
			for (; other.items != null && count67 < other.items.Count; count67 += 1)
			{
				var val67 = new ConfPlayerPowerCalcItem();
				val67.copyFrom(other.items[count67]);
				items.Add(val67);
			}
		}

		public override IMetaStruct clone()
		{
			var result = new ConfPlayerPowerCalc();
			result.copy(this);
			return result;
		}

		/// <summary>
		/// Same framing as the item class; the declared length comes from this class's
		/// getFieldsCount().
		/// </summary>
		public override MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok)
				return err;

			err = writeFields(writer);
			if (err != MetaIoError.Ok)
				return err;

			return writer.EndArray();
		}

		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;
			// Base fields come first on the wire, ahead of the four formula floats.
			if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(power_base)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(power_lin_grow)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(power_exp_grow)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(abil_exp_grow)) != MetaIoError.Ok) { return err; }
			// A null items list is written as an empty array, which reads back as an empty list
			// rather than null.
			if ((err = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int count68 = 0; items != null && count68 < items.Count; ++count68)
			{
				// Each element is written through its own write, so every row is a nested array of
				// 7 values inside the items array.
				if ((err = items[count68].write(writer)) != MetaIoError.Ok) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.Ok) { return err; }
			return err;
		}

		/// <summary>
		/// Same NotArray to NotMetaStruct mapping as the other record types.
		/// </summary>
		public override MetaIoError read(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			err = reader.BeginArray();
			if (err != MetaIoError.Ok) return err == MetaIoError.NotArray ? MetaIoError.NotMetaStruct : err;
			err = readFields(reader);
			if (err != MetaIoError.Ok)
			{
				return err;
			}
			err = reader.EndArray();
			if (err != MetaIoError.Ok) return err;
			return err;
		}

		/// <summary>
		/// Reads in write order: base fields, power_base, power_lin_grow, power_exp_grow,
		/// abil_exp_grow, then the items array.
		/// </summary>
		public override MetaIoError readFields(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			reset();
			// The base read runs after this class's reset(), so the base values it fills are not
			// cleared again.
			if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
			float power_base_0 = 0;
			if ((err = reader.ReadFloat(ref power_base_0)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.power_base', " + err); ; return err; }
			power_base = power_base_0;
			float power_lin_grow_1 = 0;
			if ((err = reader.ReadFloat(ref power_lin_grow_1)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.power_lin_grow', " + err); ; return err; }
			power_lin_grow = power_lin_grow_1;
			float power_exp_grow_2 = 0;
			if ((err = reader.ReadFloat(ref power_exp_grow_2)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.power_exp_grow', " + err); ; return err; }
			power_exp_grow = power_exp_grow_2;
			float abil_exp_grow_3 = 0;
			if ((err = reader.ReadFloat(ref abil_exp_grow_3)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.abil_exp_grow', " + err); ; return err; }
			abil_exp_grow = abil_exp_grow_3;
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.items.BeginArray', " + err); ; return err; }
			int count69 = 0;
			// For example, a reported size of 3 grows Capacity to at least 3 and runs the loop
			// three times, adding three items in stored order. A size of zero or less adds
			// nothing.
			err = reader.GetArraySize(ref count69);
			if (err != MetaIoError.Ok) { return err; }
			// Capacity only grows here, never shrinks, so an oversized list from earlier use keeps
			// its allocation.
			if (items.Capacity < count69) { items.Capacity = count69; }
			for (; count69 > 0; count69--)
			{
				var val69 = new ConfPlayerPowerCalcItem();
				// A failed row stops the read; rows already added stay in the list.
				if ((err = val69.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.items.[]', " + err); return err; }
				items.Add(val69);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPlayerPowerCalc.items.EndArray', " + err); ; return err; }
			return err;
		}

		/// <summary>
		/// Written as the outer array length by write.
		/// </summary>
		public override int getFieldsCount() { return 7; }
	}
	/// <summary>
	/// One entry pairing a level bound with a starting rating.
	/// </summary>
	public class ConfPvPArenaInitRating : IMetaStruct
	{
		public uint max_level;
		public uint rating;

		public static uint STATIC_CLASS_ID = (uint)267820239;
		/// <summary>
		/// Must match STATIC_CLASS_ID above.
		/// </summary>
		public uint CLASS_ID() { return (uint)267820239; }
		public string CLASS_NAME() { return "ConfPvPArenaInitRating"; }

		public void reset()
		{
			max_level = 0;
			rating = 0;
		}

		/// <summary>
		/// Same cast and null behaviour as the other copy methods.
		/// </summary>
		public virtual void copy(IMetaStruct other) { copyFrom((ConfPvPArenaInitRating)other); }
		public void copyFrom(ConfPvPArenaInitRating other)
		{
			reset();
			max_level = other.max_level;
			rating = other.rating;
		}

		public virtual IMetaStruct clone()
		{
			var result = new ConfPvPArenaInitRating();
			result.copy(this);
			return result;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok)
				return err;

			err = writeFields(writer);
			if (err != MetaIoError.Ok)
				return err;

			return writer.EndArray();
		}

		/// <summary>
		/// Two unsigned 32-bit values, max_level then rating; getFieldsCount() reports 2 to match.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;
			if ((err = writer.WriteU32(max_level)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteU32(rating)) != MetaIoError.Ok) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			err = reader.BeginArray();
			if (err != MetaIoError.Ok) return err == MetaIoError.NotArray ? MetaIoError.NotMetaStruct : err;
			err = readFields(reader);
			if (err != MetaIoError.Ok)
			{
				return err;
			}
			err = reader.EndArray();
			if (err != MetaIoError.Ok) return err;
			return err;
		}

		/// <summary>
		/// The uint fields are read by ref straight into the fields, so a failed rating read leaves
		/// max_level filled and rating at zero.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			reset();
			if ((err = reader.ReadU32(ref max_level)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaInitRating.max_level', " + err); ; return err; }
			if ((err = reader.ReadU32(ref rating)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaInitRating.rating', " + err); ; return err; }
			return err;
		}

		public virtual int getFieldsCount() { return 2; }
	}
	/// <summary>
	/// Pairs a rating bound with a float growth speed.
	/// </summary>
	public class ConfPvPArenaRatingRange : IMetaStruct
	{
		public uint max_rating;
		public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat grow_speed = 0;

		public static uint STATIC_CLASS_ID = (uint)1840201;
		/// <summary>
		/// Must match STATIC_CLASS_ID above.
		/// </summary>
		public uint CLASS_ID() { return (uint)1840201; }
		public string CLASS_NAME() { return "ConfPvPArenaRatingRange"; }

		public void reset()
		{
			max_rating = 0;
			grow_speed = 0;
		}

		public virtual void copy(IMetaStruct other) { copyFrom((ConfPvPArenaRatingRange)other); }
		/// <summary>
		/// Both fields are value types, so a plain assignment is a full copy.
		/// </summary>
		public void copyFrom(ConfPvPArenaRatingRange other)
		{
			reset();
			max_rating = other.max_rating;
			grow_speed = other.grow_speed;
		}

		public virtual IMetaStruct clone()
		{
			var result = new ConfPvPArenaRatingRange();
			result.copy(this);
			return result;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok)
				return err;

			err = writeFields(writer);
			if (err != MetaIoError.Ok)
				return err;

			return writer.EndArray();
		}

		/// <summary>
		/// The layout is max_rating as U32, then grow_speed as a float.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;
			if ((err = writer.WriteU32(max_rating)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteFloat(grow_speed)) != MetaIoError.Ok) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			err = reader.BeginArray();
			if (err != MetaIoError.Ok) return err == MetaIoError.NotArray ? MetaIoError.NotMetaStruct : err;
			err = readFields(reader);
			if (err != MetaIoError.Ok)
			{
				return err;
			}
			err = reader.EndArray();
			if (err != MetaIoError.Ok) return err;
			return err;
		}

		/// <summary>
		/// max_rating is read by ref directly; grow_speed goes through a float local because the
		/// field is an ObscuredFloat.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			reset();
			if ((err = reader.ReadU32(ref max_rating)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaRatingRange.max_rating', " + err); ; return err; }
			float grow_speed_0 = 0;
			if ((err = reader.ReadFloat(ref grow_speed_0)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaRatingRange.grow_speed', " + err); ; return err; }
			grow_speed = grow_speed_0;
			return err;
		}

		/// <summary>
		/// Matches the two values writeFields emits.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}
	/// <summary>
	/// League entry with numeric ID, rating bound, prefix string, reward value, and two display
	/// texts that each have a single-key form and a list form.
	/// </summary>
	public class ConfPvPArenaLeague : IMetaStruct
	{
		public string _name_title = string.Empty;
		public string name_title
		{
			// When _name_title is non-empty the getter returns MetaHelper.L_T of it; only an empty
			// key falls back to MetaHelper.L_FromList over __name_title. The setter stores the raw
			// value and bypasses both helpers.
			get { return _name_title.Length != 0 ? MetaHelper.L_T(_name_title) : MetaHelper.L_FromList(__name_title); }
			// Setting null would make the getter's Length check throw, since nothing here replaces
			// null with an empty string.
			set { _name_title = value; }
		}
		public uint id;
		public uint max_rating;
		public string _name_reward_msg = string.Empty;
		public string name_reward_msg
		{
			// Same rule as name_title: a non-empty _name_reward_msg wins over the
			// __name_reward_msg list.
			get { return _name_reward_msg.Length != 0 ? MetaHelper.L_T(_name_reward_msg) : MetaHelper.L_FromList(__name_reward_msg); }
			set { _name_reward_msg = value; }
		}
		public string prefix = string.Empty;
		public uint reward;

		public static uint STATIC_CLASS_ID = (uint)166009685;
		public uint CLASS_ID() { return (uint)166009685; }
		public string CLASS_NAME() { return "ConfPvPArenaLeague"; }

		/// <summary>
		/// These lists are the fallback sources for the two getters above, and they are serialized
		/// after the single-key strings.
		/// </summary>
		public System.Collections.Generic.List<string> __name_title = new System.Collections.Generic.List<string>();
		public System.Collections.Generic.List<string> __name_reward_msg = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Both string keys return to empty, so after reset the getters take the list path over
		/// lists that are now empty.
		/// </summary>
		public void reset()
		{
			id = 0;
			max_rating = 0;
			prefix = string.Empty;
			reward = 0;
			_name_title = string.Empty;
			_name_reward_msg = string.Empty;
			// The lists are recreated if null, so Clear and the Add calls in copyFrom and
			// readFields never see null.
			if (__name_title == null) __name_title = new System.Collections.Generic.List<string>();
			__name_title.Clear();
			if (__name_reward_msg == null) __name_reward_msg = new System.Collections.Generic.List<string>();
			__name_reward_msg.Clear();
		}

		public virtual void copy(IMetaStruct other) { copyFrom((ConfPvPArenaLeague)other); }
		/// <summary>
		/// Strings are immutable, so copying references element by element still gives lists
		/// independent of other's lists.
		/// </summary>
		public void copyFrom(ConfPvPArenaLeague other)
		{
			reset();
			id = other.id;
			max_rating = other.max_rating;
			prefix = other.prefix;
			reward = other.reward;
			_name_title = other._name_title;
			_name_reward_msg = other._name_reward_msg;
			int count70 = 0;
			// A null list on the source is treated as empty.
			for (; other.__name_title != null && count70 < other.__name_title.Count; count70 += 1)
			{
				var val70 = other.__name_title[count70];
				__name_title.Add(val70);
			}
			int count71 = 0;
			for (; other.__name_reward_msg != null && count71 < other.__name_reward_msg.Count; count71 += 1)
			{
				var val71 = other.__name_reward_msg[count71];
				__name_reward_msg.Add(val71);
			}
		}

		public virtual IMetaStruct clone()
		{
			var result = new ConfPvPArenaLeague();
			result.copy(this);
			return result;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok)
				return err;

			err = writeFields(writer);
			if (err != MetaIoError.Ok)
				return err;

			return writer.EndArray();
		}

		/// <summary>
		/// Wire order: id, max_rating, prefix, reward, _name_title, _name_reward_msg, then the two
		/// string arrays. That makes 8 top-level values, the count getFieldsCount() returns.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;
			if ((err = writer.WriteU32(id)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteU32(max_rating)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteString(prefix)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteU32(reward)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteString(_name_title)) != MetaIoError.Ok) { return err; }
			if ((err = writer.WriteString(_name_reward_msg)) != MetaIoError.Ok) { return err; }
			// A null list is written as an empty array, keeping the top-level count at 8 either
			// way.
			if ((err = writer.BeginArray(__name_title != null ? __name_title.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int count72 = 0; __name_title != null && count72 < __name_title.Count; ++count72)
			{
				if ((err = writer.WriteString(__name_title[count72])) != MetaIoError.Ok) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.Ok) { return err; }
			if ((err = writer.BeginArray(__name_reward_msg != null ? __name_reward_msg.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int count73 = 0; __name_reward_msg != null && count73 < __name_reward_msg.Count; ++count73)
			{
				if ((err = writer.WriteString(__name_reward_msg[count73])) != MetaIoError.Ok) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.Ok) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			err = reader.BeginArray();
			if (err != MetaIoError.Ok) return err == MetaIoError.NotArray ? MetaIoError.NotMetaStruct : err;
			err = readFields(reader);
			if (err != MetaIoError.Ok)
			{
				return err;
			}
			err = reader.EndArray();
			if (err != MetaIoError.Ok) return err;
			return err;
		}

		/// <summary>
		/// Mirrors writeFields exactly; strings and uints are read by ref straight into the fields.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			var err = MetaIoError.Ok;
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.id', " + err); ; return err; }
			if ((err = reader.ReadU32(ref max_rating)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.max_rating', " + err); ; return err; }
			if ((err = reader.ReadString(ref prefix)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.prefix', " + err); ; return err; }
			if ((err = reader.ReadU32(ref reward)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.reward', " + err); ; return err; }
			if ((err = reader.ReadString(ref _name_title)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague._name_title', " + err); ; return err; }
			if ((err = reader.ReadString(ref _name_reward_msg)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague._name_reward_msg', " + err); ; return err; }
			// Each string list is a counted nested array: BeginArray, size, that many strings,
			// EndArray.
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.__name_title.BeginArray', " + err); ; return err; }
			int count74 = 0;
			err = reader.GetArraySize(ref count74);
			if (err != MetaIoError.Ok) { return err; }
			// For example, a size of 2 reads two strings in order into __name_title; a size of
			// zero leaves the list empty.
			if (__name_title.Capacity < count74) { __name_title.Capacity = count74; }
			for (; count74 > 0; count74--)
			{
				string val74 = string.Empty;
				// A failed element read returns at once; strings read before it stay in the list.
				if ((err = reader.ReadString(ref val74)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.__name_title.[]', " + err); return err; }
				__name_title.Add(val74);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.__name_title.EndArray', " + err); ; return err; }
			// The reward-message list follows the title list and is read the same way.
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.__name_reward_msg.BeginArray', " + err); ; return err; }
			int count75 = 0;
			err = reader.GetArraySize(ref count75);
			if (err != MetaIoError.Ok) { return err; }
			// Capacity only grows, as with the title list.
			if (__name_reward_msg.Capacity < count75) { __name_reward_msg.Capacity = count75; }
			for (; count75 > 0; count75--)
			{
				string val75 = string.Empty;
				if ((err = reader.ReadString(ref val75)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.__name_reward_msg.[]', " + err); return err; }
				__name_reward_msg.Add(val75);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPvPArenaLeague.__name_reward_msg.EndArray', " + err); ; return err; }
			return err;
		}

		/// <summary>
		/// Equals the eight top-level values written by writeFields.
		/// </summary>
		public virtual int getFieldsCount() { return 8; }
	}
}

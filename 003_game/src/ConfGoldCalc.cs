/*
 * Holds gold-calculation tuning values and moves them between an object and an array-framed data
 * stream. reset restores defaults and recreates any nested object that is null. copyFrom, clone
 * and readFields all begin with reset, so nested members exist before they are filled. write
 * frames the record as one array sized by getFieldsCount and hands the entries to writeFields,
 * base fields first; read and readFields consume them in the same order. Floats are kept as
 * ObscuredFloat in memory and converted to plain float when written or read.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;


namespace game // location: metagame/all/gold_calc.xlsx:meta_conf
{
	/// <summary>
	/// In reset, copyFrom, writeFields and readFields, the ConfBase part is handled before this
	/// class's own fields.
	/// </summary>
	public class ConfGoldCalc : ConfBase, IMetaStruct
	{
		/// <summary>
		/// Holds the same value CLASS_ID returns, so the two have to be changed together.
		/// </summary>
		public static uint STATIC_CLASS_ID = 0x0f36a6a5u;
		public uint CLASS_ID()
		{
			return 0x0f36a6a5u;
		}
		public string CLASS_NAME()
		{
			return "ConfGoldCalc";
		}

		/// <summary>
		/// Shop Sell
		/// </summary>
		public ObscuredFloat sell_item_mult = (ObscuredFloat)0;
		/// <summary>
		/// extra
		/// </summary>
		public ConfExtraRating extra_rating = new ConfExtraRating();
		/// <summary>
		/// extra
		/// </summary>
		public List<ConfAffixRating> affix_rating = new List<ConfAffixRating>();

		/// <summary>
		/// Доп. наборы
		/// </summary>
		public ConfRatingCoeff rating = new ConfRatingCoeff();
		/// <summary>
		/// Доп. наборы
		/// </summary>
		public ConfPriceAsMobKillSpec pve_friend_hire_cost = new ConfPriceAsMobKillSpec();
		/// <summary>
		/// Доп. наборы
		/// </summary>
		public ConfPriceAsMobKillSpec pvp_friend_hire_cost = new ConfPriceAsMobKillSpec();
		/// <summary>
		/// Доп. наборы
		/// </summary>
		public ConfPriceAsMobKillSpec potion_brew_cost = new ConfPriceAsMobKillSpec();

		/// <summary>
		/// Gold For XP
		/// </summary>
		public ConfGoldForXp gold_for_xp = new ConfGoldForXp();
		/// <summary>
		/// Gold For Chest
		/// </summary>
		public ConfGoldForChest gold_for_chest = new ConfGoldForChest();
		/// <summary>
		/// Gold To Gems
		/// </summary>
		public ConfGoldToGems gold_to_gems = new ConfGoldToGems();
		
		/// <summary>
		/// Less-More
		/// </summary>
		public ObscuredFloat upgrade_gold_mult = (ObscuredFloat)0;
		/// <summary>
		/// These six multipliers and upgrade_gold_mult default to 0 and are serialized as the last
		/// seven floats, after gold_to_gems, in declaration order.
		/// </summary>
		public ObscuredFloat upgrade_rating_mult = (ObscuredFloat)0;
		public ObscuredFloat upgrade_delta_speed = (ObscuredFloat)0;
		public ObscuredFloat mana_drain_gold_mult = (ObscuredFloat)0;
		public ObscuredFloat mana_buy_gold_mult = (ObscuredFloat)0;
		public ObscuredFloat enchant_gold_mult = (ObscuredFloat)0;
		public ObscuredFloat enchant_delta_speed = (ObscuredFloat)0;
		

		/// <summary>
		/// Nested objects are reset in place rather than replaced, so a reference taken earlier to
		/// a member such as extra_rating still points at this object's member afterwards.
		/// </summary>
		public void reset()
		{
			base.reset();
			
			this.sell_item_mult = (ObscuredFloat)0;
			if (this.extra_rating == null)
				this.extra_rating = new ConfExtraRating();
			this.extra_rating.reset();
			if (this.affix_rating == null)
				this.affix_rating = new List<ConfAffixRating> ();
			// Clear keeps the same list instance; copyFrom and readFields append to it, so without
			// this step old entries would be followed by the new ones.
			this.affix_rating.Clear();
			
			if (this.rating == null)
				this.rating = new ConfRatingCoeff();
			this.rating.reset();
			if (this.pve_friend_hire_cost == null)
				this.pve_friend_hire_cost = new ConfPriceAsMobKillSpec();
			this.pve_friend_hire_cost.reset();
			if (this.pvp_friend_hire_cost == null)
				this.pvp_friend_hire_cost = new ConfPriceAsMobKillSpec();
			this.pvp_friend_hire_cost.reset();
			if (this.potion_brew_cost == null)
				this.potion_brew_cost = new ConfPriceAsMobKillSpec();
			this.potion_brew_cost.reset();
			if (this.gold_for_xp == null)
				this.gold_for_xp = new ConfGoldForXp();
			this.gold_for_xp.reset();
			if (this.gold_for_chest == null)
				this.gold_for_chest = new ConfGoldForChest();
			this.gold_for_chest.reset();
			if (this.gold_to_gems == null)
				this.gold_to_gems = new ConfGoldToGems();
			this.gold_to_gems.reset();
			
			this.upgrade_gold_mult = (ObscuredFloat)0;
			this.upgrade_rating_mult = (ObscuredFloat)0;
			this.upgrade_delta_speed = (ObscuredFloat)0;
			this.mana_drain_gold_mult = (ObscuredFloat)0;
			this.mana_buy_gold_mult = (ObscuredFloat)0;
			this.enchant_gold_mult = (ObscuredFloat)0;
			this.enchant_delta_speed = (ObscuredFloat)0;
		}
		
		/// <summary>
		/// other must be a non-null ConfGoldCalc: the as-cast yields null for any other type, and
		/// copyFrom reads other's fields directly.
		/// </summary>
		public override void copy(IMetaStruct other)
		{
			copyFrom((other as ConfGoldCalc));
		}
		/// <summary>
		/// Makes a deep copy. reset empties affix_rating and makes sure every nested target exists,
		/// then the base fields, the scalars and each nested object are copied through their own
		/// copyFrom.
		/// </summary>
		public void copyFrom(ConfGoldCalc other)
		{
			reset();
			base.copyFrom(other);

			this.sell_item_mult = other.sell_item_mult ;
			
			this.extra_rating.copyFrom(other.extra_rating);
			// Each element is copied into a new ConfAffixRating, so the two lists share no
			// elements; a null source list copies as an empty one.
			for (int i=0; other.affix_rating != null && i < other.affix_rating.Count; ++i)
			{
				var ccopy = new ConfAffixRating ();
				ccopy.copyFrom(other.affix_rating[i]);
				this.affix_rating.Add(ccopy);
			}
			
			this.rating.copyFrom(other.rating);
			this.pve_friend_hire_cost.copyFrom(other.pve_friend_hire_cost);
			this.pvp_friend_hire_cost.copyFrom(other.pvp_friend_hire_cost);
			this.potion_brew_cost.copyFrom(other.potion_brew_cost);
			this.gold_for_xp.copyFrom(other.gold_for_xp);
			this.gold_for_chest.copyFrom(other.gold_for_chest);
			this.gold_to_gems.copyFrom(other.gold_to_gems);
			
			this.upgrade_gold_mult = other.upgrade_gold_mult ;
			this.upgrade_rating_mult = other.upgrade_rating_mult ;
			this.upgrade_delta_speed = other.upgrade_delta_speed ;
			this.mana_drain_gold_mult = other.mana_drain_gold_mult ;
			this.mana_buy_gold_mult = other.mana_buy_gold_mult ;
			this.enchant_gold_mult = other.enchant_gold_mult ;
			this.enchant_delta_speed = other.enchant_delta_speed ;
		}


		/// <summary>
		/// Builds the result through copy, so the clone goes through reset and copyFrom like any
		/// other copy.
		/// </summary>
		public override IMetaStruct clone()
		{
			var cc = new ConfGoldCalc();
			cc.copy(this);
			return cc;
		}


		/// <summary>
		/// Wraps the record in an array whose declared length is getFieldsCount. The first writer
		/// error stops the write and is returned, and nothing after it is written.
		/// </summary>
		public override MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if(err != MetaIoError.eNone)
				return err;
			
			err = writeFields(writer);
			if (err != MetaIoError.eNone)
				return err;
			
			return writer.EndArray();
		}
		/// <summary>
		/// Entries go out in declaration order, and readFields takes them back in the same order;
		/// moving one on only one side misaligns every field after it.
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.eNone;
			if ((err = base.writeFields(writer)) != MetaIoError.eNone)
				return err;

			// ObscuredFloat is cast to float because WriteFloat takes a plain float.
			if ((err = writer.WriteFloat((float)this.sell_item_mult)) != MetaIoError.eNone)
				return err; 

			if ((err = (this.extra_rating as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			
			// A null list is written as an empty array. With three entries the stream gets
			// BeginArray(3), three element records, then EndArray.
			if ((err = writer.BeginArray(affix_rating == null ? 0 : affix_rating.Count)) != MetaIoError.eNone)
				return err;
			for (int i = 0; affix_rating != null && i < affix_rating.Count; ++i)
			{
				if ((err = (this.affix_rating[i] as IMetaStruct).write(writer)) != MetaIoError.eNone)
					return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.eNone)
				return err;
			
			if ((err = (this.rating as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			if ((err = (this.pve_friend_hire_cost as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			if ((err = (this.pvp_friend_hire_cost as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			if ((err = (this.potion_brew_cost as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			if ((err = (this.gold_for_xp as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			if ((err = (this.gold_for_chest as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;
			if ((err = (this.gold_to_gems as IMetaStruct).write(writer)) != MetaIoError.eNone)
				return err;

			if ((err = writer.WriteFloat((float)this.upgrade_gold_mult)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.WriteFloat((float)this.upgrade_rating_mult)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.WriteFloat((float)this.upgrade_delta_speed)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.WriteFloat((float)this.mana_drain_gold_mult)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.WriteFloat((float)this.mana_buy_gold_mult)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.WriteFloat((float)this.enchant_gold_mult)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.WriteFloat((float)this.enchant_delta_speed)) != MetaIoError.eNone)
				return err; 

			return err;
		}


		/// <summary>
		/// An EOF at the opening array is returned as FieldsCountMismatch, so a record that ends
		/// before it starts counts as a structure mismatch; every other error passes through
		/// unchanged.
		/// </summary>
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;

			if ((err = reader.BeginArray()) != MetaIoError.eNone)
				return err != MetaIoError.EOF ? err : MetaIoError.FieldsCountMismatch;
			
			if ((err = readFields(reader)) != MetaIoError.eNone)
				return err;
			
			if ((err = reader.EndArray()) != MetaIoError.eNone)
				return err;
			
			return err;
		}
		/// <summary>
		/// Starts from reset. On a failure the fields read so far keep their new values and the
		/// rest stay at defaults; each failure is logged with the field's name before returning.
		/// </summary>
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;
			reset();
			
			if ((err = base.readFields(reader)) != MetaIoError.eNone)
				return err;

			{
				// The value is read into a plain float local because ReadFloat needs a ref float,
				// which an ObscuredFloat field cannot supply; the field is assigned only after a
				// successful read.
				float tmp1 = 0f;
				if ((err = reader.ReadFloat(ref tmp1)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.sell_item_mult', " + err);
					return err;
				}
				this.sell_item_mult = (ObscuredFloat)tmp1;
			}

			// extra_rating cannot be null here, because reset recreated it if it was.
			if ((err = (this.extra_rating as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.extra_rating', " + err);
				return err;
			}
			if ((err = reader.BeginArray()) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.affix_rating.BeginArray', " + err);
				return err;
			}
			int affix_ratingCount = 0;
			// The element count comes from the array header just opened. For example, 3 runs the
			// loop three times, and 0 or less adds nothing.
			err = reader.GetArraySize (ref affix_ratingCount);
			if (err != MetaIoError.eNone)
				return err;
			// Sizing the list in advance avoids repeated growth while appending; an existing
			// capacity that is already larger is left as it is.
			if (affix_rating.Capacity < affix_ratingCount)
				affix_rating.Capacity = affix_ratingCount;
			while (affix_ratingCount > 0)
			{
				// Each element is a fresh object and is appended only after it reads successfully,
				// so a failed element is never added to the list.
				var tmp = new ConfAffixRating();
				if ((err = (tmp as IMetaStruct).read(reader)) != MetaIoError.eNone)
				{
					MetaHelper.LogError ("Failed read 'ConfGoldCalc.affix_rating.[]', " + err);
					return err;
				}
				this.affix_rating.Add(tmp);
				--affix_ratingCount;
			}
			if ((err = reader.EndArray()) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.affix_rating.EndArray', " + err);
				return err;
			}
			if ((err = (this.rating as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.rating', " + err);
				return err;
			}
			if ((err = (this.pve_friend_hire_cost as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.pve_friend_hire_cost', " + err);
				return err;
			}
			if ((err = (this.pvp_friend_hire_cost as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.pvp_friend_hire_cost', " + err);
				return err;
			}
			if ((err = (this.potion_brew_cost as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.potion_brew_cost', " + err);
				return err;
			}
			if ((err = (this.gold_for_xp as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.gold_for_xp', " + err);
				return err;
			}
			if ((err = (this.gold_for_chest as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.gold_for_chest', " + err);
				return err;
			}
			if ((err = (this.gold_to_gems as IMetaStruct).read(reader)) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfGoldCalc.gold_to_gems', " + err);
				return err;
			}

			{
				float tmp1 = 0f;
				if ((err = reader.ReadFloat(ref tmp1)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.upgrade_gold_mult', " + err);
					return err;
				}
				this.upgrade_gold_mult = (ObscuredFloat)tmp1;
			}
			{
				float tmp2 = 0f;
				if ((err = reader.ReadFloat(ref tmp2)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.upgrade_rating_mult', " + err);
					return err;
				}
				this.upgrade_rating_mult = (ObscuredFloat)tmp2;
			}
			{
				float tmp3 = 0f;
				if ((err = reader.ReadFloat(ref tmp3)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.upgrade_delta_speed', " + err);
					return err;
				}
				this.upgrade_delta_speed = (ObscuredFloat)tmp3;
			}
			{
				float tmp4 = 0f;
				if ((err = reader.ReadFloat(ref tmp4)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.mana_drain_gold_mult', " + err);
					return err;
				}
				this.mana_drain_gold_mult = (ObscuredFloat)tmp4;
			}
			{
				float tmp5 = 0f;
				if ((err = reader.ReadFloat(ref tmp5)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.mana_buy_gold_mult', " + err);
					return err;
				}
				this.mana_buy_gold_mult = (ObscuredFloat)tmp5;
			}
			{
				float tmp6 = 0f;
				if ((err = reader.ReadFloat(ref tmp6)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.enchant_gold_mult', " + err);
					return err;
				}
				this.enchant_gold_mult = (ObscuredFloat)tmp6;
			}
			{
				float tmp7 = 0f;
				if ((err = reader.ReadFloat(ref tmp7)) != MetaIoError.eNone)
				{
					MetaHelper.LogError("Failed read 'ConfGoldCalc.enchant_delta_speed', " + err);
					return err;
				}
				this.enchant_delta_speed = (ObscuredFloat)tmp7;
			}

			return err;
		}

		/// <summary>
		/// This is the length write declares in BeginArray around everything writeFields emits,
		/// base entries included, so it has to change whenever a serialized field is added or
		/// removed.
		/// </summary>
		public override int getFieldsCount()
		{
			return 19;
		}

	}
}

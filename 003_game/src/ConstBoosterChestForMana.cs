/*
 * Holds the settings for a chest that sells mana for stones, along with its description, and
 * serializes them after the ConfBase fields as one array-framed record. The description is stored
 * in two forms, a single string and a list of strings. The description property chooses between
 * them each time it is read. reset, copyFrom, writeFields and readFields all follow the same
 * order: base fields, the four unsigned values, the string, then the string list.
 */
using System;
using System.Collections.Generic;


namespace game // location: metagame/all/constants.xlsx:meta_conf
{
	public class ConstBoosterChestForMana : ConfBase, IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 0x055f658bu;
		public uint CLASS_ID()
		{
			return 0x055f658bu;
		}
		public string CLASS_NAME()
		{
			return "ConstBoosterChestForMana";
		}

		/// <summary>
		/// Price of mana when it's bought via special chest. In donate stones
		/// </summary>
		public uint mana_cost_in_stones;

		/// <summary>
		/// Limit of chests player can buy, related to limit_restore_period
		/// </summary>
		public uint stack_limit;

		/// <summary>
		/// Period for restoring purchase limit. In hours
		/// </summary>
		public uint limit_restore_period;

		/// <summary>
		/// Minimum level for the event
		/// </summary>
		public uint min_level;
		/// <summary>
		/// Returns _description through MetaHelper.L_T when it is non-empty, and otherwise
		/// MetaHelper.L_FromList over __description. The setter changes only _description: setting
		/// a non-empty value makes the getter ignore the list, and setting an empty one makes it
		/// use the list again.
		/// </summary>
		public string description
		{
			get
			{
				return _description.Length > 0 ? MetaHelper.L_T(_description) : MetaHelper.L_FromList(__description);
			}
			set
			{
				_description = value;
			}
		}
		public string _description = string.Empty;
		/// <summary>
		/// Serialized right after _description as an array of strings opened with its count.
		/// </summary>
		public List<string> __description = new List<string> ();



		public void reset()
		{
			base.reset();
			
			this.mana_cost_in_stones = 0;
			this.stack_limit = 0;
			this.limit_restore_period = 0;
			this.min_level = 0;
			// Both description forms are cleared, so after reset the getter takes the list path
			// with an empty list.
			this._description = string.Empty;
			if (this.__description == null)
				this.__description = new List<string> ();
			this.__description.Clear();
		}
		
		public override void copy(IMetaStruct other)
		{
			copyFrom((other as ConstBoosterChestForMana));
		}
		public void copyFrom(ConstBoosterChestForMana other)
		{
			reset();
			base.copyFrom(other);

			this.mana_cost_in_stones = other.mana_cost_in_stones;
			this.stack_limit = other.stack_limit;
			this.limit_restore_period = other.limit_restore_period;
			this.min_level = other.min_level;
			this._description = other._description;
			// Strings are immutable, so adding the same references still gives an independent
			// list; reset has already emptied this list, so nothing is duplicated.
			for (int i=0; other.__description != null && i < other.__description.Count; ++i)
			{
				this.__description.Add(other.__description[i]);
			}
		}


		public override IMetaStruct clone()
		{
			var cc = new ConstBoosterChestForMana();
			cc.copy(this);
			return cc;
		}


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
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.eNone;
			if ((err = base.writeFields(writer)) != MetaIoError.eNone)
				return err;

			if ((err = writer.WriteU32(this.mana_cost_in_stones)) != MetaIoError.eNone)
				return err;
			if ((err = writer.WriteU32(this.stack_limit)) != MetaIoError.eNone)
				return err;
			if ((err = writer.WriteU32(this.limit_restore_period)) != MetaIoError.eNone)
				return err;
			if ((err = writer.WriteU32(this.min_level)) != MetaIoError.eNone)
				return err;

			// The single string is written first and the list after it; readFields expects the
			// same order.
			if ((err = writer.WriteString(this._description)) != MetaIoError.eNone)
				return err; 
			if ((err = writer.BeginArray(__description == null ? 0 : __description.Count)) != MetaIoError.eNone)
				return err;
			for (int i = 0; __description != null && i < __description.Count; ++i)
			{
				if ((err = writer.WriteString(this.__description[i])) != MetaIoError.eNone)
					return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.eNone)
				return err;

			return err;
		}


		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;

			// As in the other records, an EOF at the opening array is reported as
			// FieldsCountMismatch.
			if ((err = reader.BeginArray()) != MetaIoError.eNone)
				return err != MetaIoError.EOF ? err : MetaIoError.FieldsCountMismatch;
			
			if ((err = readFields(reader)) != MetaIoError.eNone)
				return err;
			
			if ((err = reader.EndArray()) != MetaIoError.eNone)
				return err;
			
			return err;
		}
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;
			reset();
			
			if ((err = base.readFields(reader)) != MetaIoError.eNone)
				return err;

			if ((err = reader.ReadU32(ref this.mana_cost_in_stones)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConstBoosterChestForMana.mana_cost_in_stones', " + err);
				return err;
			}
			if ((err = reader.ReadU32(ref this.stack_limit)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConstBoosterChestForMana.stack_limit', " + err);
				return err;
			}
			if ((err = reader.ReadU32(ref this.limit_restore_period)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConstBoosterChestForMana.limit_restore_period', " + err);
				return err;
			}
			if ((err = reader.ReadU32(ref this.min_level)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConstBoosterChestForMana.min_level', " + err);
				return err;
			}

			// ReadString fills _description by ref. If it fails, the error is logged and
			// __description stays empty from reset.
			if ((err = reader.ReadString(ref this._description)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConstBoosterChestForMana._description', " + err);
				return err;
			}
			if ((err = reader.BeginArray()) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConstBoosterChestForMana.__description.BeginArray', " + err);
				return err;
			}
			int __descriptionCount = 0;
			// For example, a header count of 4 reads four strings in order; a count of 0 leaves
			// the list empty, which the getter passes to L_FromList when _description is also
			// empty.
			err = reader.GetArraySize (ref __descriptionCount);
			if (err != MetaIoError.eNone)
				return err;
			if (__description.Capacity < __descriptionCount)
				__description.Capacity = __descriptionCount;
			while (__descriptionCount > 0)
			{
				// Each string is read into a local and appended only when the read succeeds.
				var tmp = string.Empty;
				if ((err = reader.ReadString(ref tmp)) != MetaIoError.eNone)
				{
					MetaHelper.LogError ("Failed read 'ConstBoosterChestForMana.__description.[]', " + err);
					return err;
				}
				this.__description.Add(tmp);
				--__descriptionCount;
			}
			if ((err = reader.EndArray()) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConstBoosterChestForMana.__description.EndArray', " + err);
				return err;
			}

			return err;
		}

		/// <summary>
		/// This is the array length write declares around base.writeFields and the six entries
		/// written here, with the string list counting as one entry, so it has to change whenever
		/// the serialized fields change.
		/// </summary>
		public override int getFieldsCount()
		{
			return 8;
		}

	}
}

/*
 * Defines two small configuration records that serialize themselves as array-framed entries. One
 * pairs an unsigned p with a signed value; the other pairs a minimum level with an ordered list of
 * ConfReward options. Neither has a base class, so reset, copy and read touch only their own
 * fields. write wraps writeFields in an array of getFieldsCount entries, read wraps readFields the
 * same way, and both readFields and copyFrom start with reset, so the list is emptied before new
 * entries are added.
 */
using System;
using System.Collections.Generic;


namespace game // location: metagame/all/rand_paths.xlsx:meta_conf
{
	/// <summary>
	/// p is written as U32 and then value as I32, and they are read back in that order straight
	/// into the fields by ref.
	/// </summary>
	public class ConfLootLevelAdjust : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 0x072e840eu;
		public uint CLASS_ID()
		{
			return 0x072e840eu;
		}
		public string CLASS_NAME()
		{
			return "ConfLootLevelAdjust";
		}
		
		public uint p;
		public int value;
		
		public void reset()
		{
			this.p = 0;
			this.value = 0;
		}
		
		/// <summary>
		/// other must be a non-null ConfLootLevelAdjust; any other type casts to null.
		/// </summary>
		public virtual void copy(IMetaStruct other)
		{
			copyFrom((other as ConfLootLevelAdjust));
		}
		public void copyFrom(ConfLootLevelAdjust other)
		{
			reset();
			
			this.p = other.p;
			this.value = other.value;
		}

		public virtual IMetaStruct clone()
		{
			var cc = new ConfLootLevelAdjust();
			cc.copy(this);
			return cc;
		}


		public virtual MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if(err != MetaIoError.eNone)
				return err;
			
			err = writeFields(writer);
			if (err != MetaIoError.eNone)
				return err;
			
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.eNone;

			if ((err = writer.WriteU32(this.p)) != MetaIoError.eNone)
				return err;
			if ((err = writer.WriteI32(this.value)) != MetaIoError.eNone)
				return err;

			return err;
		}


		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;

			// An EOF at the opening array becomes FieldsCountMismatch; other errors are returned
			// as they are.
			if ((err = reader.BeginArray()) != MetaIoError.eNone)
				return err != MetaIoError.EOF ? err : MetaIoError.FieldsCountMismatch;
			
			if ((err = readFields(reader)) != MetaIoError.eNone)
				return err;
			
			if ((err = reader.EndArray()) != MetaIoError.eNone)
				return err;
			
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;
			reset();

			// Values land directly in the fields, so if value fails to read, p keeps the value
			// just read.
			if ((err = reader.ReadU32(ref this.p)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConfLootLevelAdjust.p', " + err);
				return err;
			}
			if ((err = reader.ReadI32(ref this.value)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConfLootLevelAdjust.value', " + err);
				return err;
			}

			return err;
		}

		/// <summary>
		/// Matches the two entries writeFields emits, p and value.
		/// </summary>
		public virtual int getFieldsCount()
		{
			return 2;
		}

	}
	public class ConfLevelAffixOption : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 0x0be1e5deu;
		public uint CLASS_ID()
		{
			return 0x0be1e5deu;
		}
		public string CLASS_NAME()
		{
			return "ConfLevelAffixOption";
		}
		
		public uint min_level;
		public List<ConfReward> options = new List<ConfReward>();
		
		public void reset()
		{
			this.min_level = 0;
			if (this.options == null)
				this.options = new List<ConfReward> ();
			this.options.Clear();
		}
		
		public virtual void copy(IMetaStruct other)
		{
			copyFrom((other as ConfLevelAffixOption));
		}
		/// <summary>
		/// Each option is copied into a new ConfReward, so the source and the copy share no
		/// elements; a null source list copies as an empty one.
		/// </summary>
		public void copyFrom(ConfLevelAffixOption other)
		{
			reset();
			
			this.min_level = other.min_level;
			for (int i=0; other.options != null && i < other.options.Count; ++i)
			{
				var ccopy = new ConfReward ();
				ccopy.copyFrom(other.options[i]);
				this.options.Add(ccopy);
			}
		}

		public virtual IMetaStruct clone()
		{
			var cc = new ConfLevelAffixOption();
			cc.copy(this);
			return cc;
		}


		public virtual MetaIoError write(IDataWriter writer)
		{
			var err = writer.BeginArray(getFieldsCount());
			if(err != MetaIoError.eNone)
				return err;
			
			err = writeFields(writer);
			if (err != MetaIoError.eNone)
				return err;
			
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.eNone;

			if ((err = writer.WriteU32(this.min_level)) != MetaIoError.eNone)
				return err;
			
			// A null options list is written as a zero-length array. Reading back gives a non-null
			// empty list, because reset creates one first, so a round trip turns null into empty.
			if ((err = writer.BeginArray(options == null ? 0 : options.Count)) != MetaIoError.eNone)
				return err;
			for (int i = 0; options != null && i < options.Count; ++i)
			{
				if ((err = this.options[i].write(writer)) != MetaIoError.eNone)
					return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.eNone)
				return err;

			return err;
		}


		public virtual MetaIoError read(IDataReader reader)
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
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.eNone;
			reset();

			if ((err = reader.ReadU32(ref this.min_level)) != MetaIoError.eNone)
			{
				MetaHelper.LogError("Failed read 'ConfLevelAffixOption.min_level', " + err);
				return err;
			}
			if ((err = reader.BeginArray()) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfLevelAffixOption.options.BeginArray', " + err);
				return err;
			}
			int optionsCount = 0;
			// The count comes from the array header. For example, 2 reads two ConfReward records,
			// and 0 leaves options empty.
			err = reader.GetArraySize (ref optionsCount);
			if (err != MetaIoError.eNone)
				return err;
			if (options.Capacity < optionsCount)
				options.Capacity = optionsCount;
			while (optionsCount > 0)
			{
				// An element is appended only after it reads successfully; after a failure,
				// options holds only the elements read before it.
				var tmp = new ConfReward();
				if ((err = tmp.read(reader)) != MetaIoError.eNone)
				{
					MetaHelper.LogError ("Failed read 'ConfLevelAffixOption.options.[]', " + err);
					return err;
				}
				this.options.Add(tmp);
				--optionsCount;
			}
			if ((err = reader.EndArray()) != MetaIoError.eNone)
			{
				MetaHelper.LogError ("Failed read 'ConfLevelAffixOption.options.EndArray', " + err);
				return err;
			}

			return err;
		}

		/// <summary>
		/// Two entries: min_level, and the options array counted as one.
		/// </summary>
		public virtual int getFieldsCount()
		{
			return 2;
		}

	}
}

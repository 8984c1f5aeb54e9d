/*
 * Holds one level's list of loot sections for a dungeon lockbox and moves it to and from the meta
 * serialization format. The record is written as an array of two values: the level as an unsigned
 * 32-bit number, then a nested array of ConfDungeonLockboxLootSection records, each written as its
 * own array by that class. readFields clears the object with reset before filling it, and read
 * wraps it in the outer array markers. copyFrom and clone build new section objects, so a copy
 * shares no section with its source.
 */
using System.Collections.Generic;
using game.proto;
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfDungeonLockboxLoot : IMetaStruct
	{
		public uint level;
		/// <summary>
		/// reset recreates this list if it is null; writeFields writes a null list as an empty
		/// array, and copyFrom reads a null source list as empty.
		/// </summary>
		public List<ConfDungeonLockboxLootSection> items = new List<ConfDungeonLockboxLootSection>();

		public ConfDungeonLockboxLoot()
		{
		}

		
		public static uint STATIC_CLASS_ID = 174989441;
		
		public uint CLASS_ID()
		{
			return 174989441;
		}
		
		public string CLASS_NAME()
		{
			return "ConfDungeonLockboxLoot";
		}

		public void reset()
		{
			level = 0U;
			if (items == null)
			{
				items = new List<ConfDungeonLockboxLootSection>();
			}
			items.Clear();
		}

		
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfDungeonLockboxLoot)other);
		}

		
		public void copyFrom(ConfDungeonLockboxLoot other)
		{
			// Clearing first means this object's items are replaced by the source's, not appended
			// to them.
			reset();
			level = other.level;
			// Each section is copied into a new object, so later edits to the source's sections do
			// not reach this copy.
			for (int i = 0; other.items != null && i < other.items.Count; i++)
			{
				ConfDungeonLockboxLootSection confDungeonLockboxLootSection = new ConfDungeonLockboxLootSection();
				confDungeonLockboxLootSection.copyFrom(other.items[i]);
				items.Add(confDungeonLockboxLootSection);
			}
		}

		
		public virtual IMetaStruct clone()
		{
			ConfDungeonLockboxLoot confDungeonLockboxLoot = new ConfDungeonLockboxLoot();
			confDungeonLockboxLoot.copy(this);
			return confDungeonLockboxLoot;
		}

		
		public virtual MetaIoError write(IDataWriter writer)
		{
			// The outer header carries getFieldsCount. A level of 5 with two sections goes out as
			// header 2, U32 5, inner header 2, two section arrays, then the two closing markers.
			MetaIoError metaIoError = writer.BeginArray(getFieldsCount());
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}			metaIoError = writeFields(writer);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}			return writer.EndArray();
		}

		
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			if ((metaIoError = writer.WriteU32(level)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			if ((metaIoError = writer.BeginArray((items == null) ? 0 : items.Count)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			for (int i = 0; i < ((items == null) ? 0 : items.Count); i++)
			{
				if ((metaIoError = this.items[i].write(writer)) != MetaIoError.S_OK)
				{
					return metaIoError;
				}
			}
			if ((metaIoError = writer.EndArray()) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			metaIoError = reader.BeginArray();
			if (metaIoError != MetaIoError.S_OK)
			{
				// A data anomaly while opening the outer array is reported as E_META_FLAG; any
				// other error is returned unchanged.
				return (metaIoError != MetaIoError.E_DATA_ANOMALY) ? metaIoError : MetaIoError.E_META_FLAG;
			}
			metaIoError = readFields(reader);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			metaIoError = reader.EndArray();
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			// Reset runs before reading, so a failure part way leaves the level and any sections
			// already read, not the old contents.
			reset();

			MetaIoError metaIoError2 = reader.ReadU32(ref level);
			metaIoError = metaIoError2;
			if (metaIoError2 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLoot.level', " + metaIoError);
				return metaIoError;
			}

			MetaIoError metaIoError3 = reader.BeginArray();
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLoot.items.BeginArray', " + metaIoError);
				return metaIoError;
			}
			int arraySize = 0;
			// A failure here is returned without a log line, unlike the other steps.
			metaIoError = reader.GetArraySize(ref arraySize);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// Capacity grows once, up front; a size of zero or below leaves capacity alone, and
			// the loop below adds nothing.
			if (items.Capacity < arraySize)
			{
				items.Capacity = arraySize;
			}
			while (arraySize > 0)
			{
				ConfDungeonLockboxLootSection confDungeonLockboxLootSection = new ConfDungeonLockboxLootSection();
				MetaIoError metaIoError4 = confDungeonLockboxLootSection.read(reader);
				metaIoError = metaIoError4;
				if (metaIoError4 != MetaIoError.S_OK)
				{
					MetaHelper.LogError("Failed read 'ConfDungeonLockboxLoot.items.[]', " + metaIoError);
					return metaIoError;
				}
				items.Add(confDungeonLockboxLootSection);
				arraySize--;
			}
			MetaIoError metaIoError5 = reader.EndArray();
			metaIoError = metaIoError5;
			if (metaIoError5 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLoot.items.EndArray', " + metaIoError);
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual int getFieldsCount()
		{
			// Two values at this level: level and the items array.
			return 2;
		}
	}
}

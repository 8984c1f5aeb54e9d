/*
 * Describes one loot section of a lockbox level (an item quality, a count named times and a list
 * of equipment categories) and converts it to and from the meta serialization format. On the wire
 * it is an array of three values: quality as a signed 32-bit integer, times as an unsigned 32-bit
 * integer, and a nested array holding each category as a signed 32-bit integer. readFields resets
 * the object, then reads those values in the order writeFields emits them, and read adds the outer
 * array markers. Because the list holds enum values, copyFrom copies the values themselves.
 */
using System.Collections.Generic;
using game.proto;
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfDungeonLockboxLootSection : IMetaStruct
	{
		public EnumItemQuality quality;
		public uint times;
		/// <summary>
		/// reset recreates this list if it is null; writeFields writes a null list as an empty
		/// array.
		/// </summary>
		public List<EnumEquipmentCategory> superset = new List<EnumEquipmentCategory>();

		public ConfDungeonLockboxLootSection()
		{
		}

		
		public static uint STATIC_CLASS_ID = 265787214;
		
		public uint CLASS_ID()
		{
			return 265787214;
		}
		
		public string CLASS_NAME()
		{
			return "ConfDungeonLockboxLootSection";
		}

		public void reset()
		{
			// COMMON is the value quality holds after reset, so it is also what remains if
			// readFields fails on its first read.
			quality = EnumItemQuality.COMMON;
			times = 0U;
			if (superset == null)
			{
				superset = new List<EnumEquipmentCategory>();
			}
			superset.Clear();
		}

		
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfDungeonLockboxLootSection)other);
		}

		
		public void copyFrom(ConfDungeonLockboxLootSection other)
		{
			reset();
			quality = other.quality;
			times = other.times;
			for (int i = 0; other.superset != null && i < other.superset.Count; i++)
			{
				// Enum values are copied directly, so the two lists are independent after the
				// copy.
				superset.Add(other.superset[i]);
			}
		}

		
		public virtual IMetaStruct clone()
		{
			ConfDungeonLockboxLootSection confDungeonLockboxLootSection = new ConfDungeonLockboxLootSection();
			confDungeonLockboxLootSection.copy(this);
			return confDungeonLockboxLootSection;
		}

		
		public virtual MetaIoError write(IDataWriter writer)
		{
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
			// Enums go out as their underlying integer, and the order quality, times, superset
			// must match readFields.
			if ((metaIoError = writer.WriteI32((int)quality)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			if ((metaIoError = writer.WriteU32(times)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			if ((metaIoError = writer.BeginArray((superset == null) ? 0 : superset.Count)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			for (int i = 0; i < ((superset == null) ? 0 : superset.Count); i++)
			{
				if ((metaIoError = writer.WriteI32((int)superset[i])) != MetaIoError.S_OK)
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
				// As in the other records, a data anomaly on the opening marker becomes
				// E_META_FLAG.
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
			reset();
			int num = 0;

			MetaIoError metaIoError2 = reader.ReadI32(ref num);
			metaIoError = metaIoError2;
			if (metaIoError2 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLootSection.quality', " + metaIoError);
				return metaIoError;
			}
			// The cast does no range check, so a number outside the named qualities is kept as a
			// raw value.
			quality = (EnumItemQuality)num;

			MetaIoError metaIoError3 = reader.ReadU32(ref times);
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLootSection.times', " + metaIoError);
				return metaIoError;
			}

			MetaIoError metaIoError4 = reader.BeginArray();
			metaIoError = metaIoError4;
			if (metaIoError4 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLootSection.superset.BeginArray', " + metaIoError);
				return metaIoError;
			}
			int arraySize = 0;
			metaIoError = reader.GetArraySize(ref arraySize);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// The list is pre-sized from the announced count. For a count of 3 the loop runs three
			// times, taking arraySize from 3 down to 0.
			if (superset.Capacity < arraySize)
			{
				superset.Capacity = arraySize;
			}
			while (arraySize > 0)
			{
				// NONE is only a starting value; the cast below overwrites it before the element
				// is added.
				EnumEquipmentCategory item = EnumEquipmentCategory.NONE;
				int num2 = 0;

				MetaIoError metaIoError5 = reader.ReadI32(ref num2);
				metaIoError = metaIoError5;
				if (metaIoError5 != MetaIoError.S_OK)
				{
					MetaHelper.LogError("Failed read 'ConfDungeonLockboxLootSection.superset.[]', " + metaIoError);
					return metaIoError;
				}
				item = (EnumEquipmentCategory)num2;
				superset.Add(item);
				arraySize--;
			}
			MetaIoError metaIoError6 = reader.EndArray();
			metaIoError = metaIoError6;
			if (metaIoError6 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxLootSection.superset.EndArray', " + metaIoError);
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual int getFieldsCount()
		{
			// Three values at this level: quality, times and the superset array.
			return 3;
		}
	}
}

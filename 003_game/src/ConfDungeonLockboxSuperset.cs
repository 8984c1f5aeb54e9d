/*
 * Links a weapon type to an unsigned number named set and serializes the pair as an array of two
 * values: the type as a signed 32-bit integer, then set as an unsigned 32-bit integer. The record
 * holds no nested objects, so reset, copyFrom and clone only move two plain values. readFields
 * reads them back in the order writeFields writes them, inside the outer array markers that read
 * and write add.
 */
using game.proto;
using game;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfDungeonLockboxSuperset : IMetaStruct
	{
		public EnumWeaponType type;
		public uint set;

		public ConfDungeonLockboxSuperset()
		{
		}

		
		public static uint STATIC_CLASS_ID = 13057759;
		
		public uint CLASS_ID()
		{
			return 13057759;
		}
		
		public string CLASS_NAME()
		{
			return "ConfDungeonLockboxSuperset";
		}

		public void reset()
		{
			type = EnumWeaponType.NONE;
			// NONE and 0 stay in place for any field that readFields fails to reach.
			set = 0U;
		}

		
		public virtual void copy(IMetaStruct other)
		{
			// The cast throws InvalidCastException when other is not a ConfDungeonLockboxSuperset.
			this.copyFrom((ConfDungeonLockboxSuperset)other);
		}

		
		public void copyFrom(ConfDungeonLockboxSuperset other)
		{
			reset();
			type = other.type;
			set = other.set;
		}

		
		public virtual IMetaStruct clone()
		{
			ConfDungeonLockboxSuperset confDungeonLockboxSuperset = new ConfDungeonLockboxSuperset();
			confDungeonLockboxSuperset.copy(this);
			return confDungeonLockboxSuperset;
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
			if ((metaIoError = writer.WriteI32((int)type)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			if ((metaIoError = writer.WriteU32(set)) != MetaIoError.S_OK)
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
				// E_DATA_ANOMALY on the opening marker is mapped to E_META_FLAG, and readFields is
				// not run in that case.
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
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxSuperset.type', " + metaIoError);
				return metaIoError;
			}
			// Any integer is accepted; values outside the named weapon types stay as raw numbers.
			type = (EnumWeaponType)num;

			MetaIoError metaIoError3 = reader.ReadU32(ref set);
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxSuperset.set', " + metaIoError);
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual int getFieldsCount()
		{
			// Two values at this level: type and set.
			return 2;
		}
	}
}

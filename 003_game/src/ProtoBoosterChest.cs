/*
 * Extends ProtoItem with a ConfReward named loot and hooks it into the inherited reset, copy and
 * serialization steps. Each step runs the base class part first and then handles loot. On the
 * wire, loot therefore follows the values written by ProtoItem.writeFields inside the same outer
 * array, and readFields reads them in that order.
 */
using game.proto;
using game;

namespace game
{
	public class ProtoBoosterChest : ProtoItem, IMetaStruct
	{
		public ConfReward loot = new ConfReward();

		public ProtoBoosterChest()
		{
		}

		
		public static uint STATIC_CLASS_ID = 178781749;
		
		public uint CLASS_ID()
		{
			return 178781749;
		}
		
		public string CLASS_NAME()
		{
			return "ProtoBoosterChest";
		}

		
		public void reset()
		{
			// Base fields are cleared first, then the existing reward is reset in place.
			base.reset();
			if (loot == null)
			{
				loot = new ConfReward();
			}
			loot.reset();
		}

		
		public override void copy(IMetaStruct other)
		{
			this.copyFrom((ProtoBoosterChest)other);
		}

		
		public void copyFrom(ProtoBoosterChest other)
		{
			// reset clears this object before the base fields and then the reward are copied over
			// it.
			reset();
			base.copyFrom(other);
			loot.copyFrom(other.loot);
		}

		
		public override IMetaStruct clone()
		{
			ProtoBoosterChest protoBoosterChest = new ProtoBoosterChest();
			protoBoosterChest.copy(this);
			return protoBoosterChest;
		}

		
		public override MetaIoError write(IDataWriter writer)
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

		
		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			// Base fields come first, and loot is appended after them in the same array.
			if ((metaIoError = base.writeFields(writer)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			if ((metaIoError = this.loot.write(writer)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			return metaIoError;
		}

		
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			metaIoError = reader.BeginArray();
			if (metaIoError != MetaIoError.S_OK)
			{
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

		
		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			reset();

			MetaIoError metaIoError2 = base.readFields(reader);
			metaIoError = metaIoError2;
			// A failure in the base fields is returned here without a log line.
			if (metaIoError2 != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			MetaIoError metaIoError3 = this.loot.read(reader);
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoBoosterChest.loot', " + metaIoError);
				return metaIoError;
			}
			return metaIoError;
		}

		
		public override int getFieldsCount()
		{
			// This is the count for the whole outer array: loot is its last value, and the base
			// fields make up the rest.
			return 29;
		}
	}
}

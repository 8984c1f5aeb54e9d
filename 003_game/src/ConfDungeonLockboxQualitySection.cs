/*
 * Pairs an item quality with a ConfReward loot definition and serializes the pair as an array of
 * two values. Quality goes out as a signed 32-bit integer, and the reward follows through its own
 * write and read. reset keeps the reward object and resets it rather than dropping it, and
 * copyFrom copies into that existing object, so every instance owns its own reward.
 */
using game.proto;
using game;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfDungeonLockboxQualitySection : IMetaStruct
	{
		public EnumItemQuality quality;
		public ConfReward loot = new ConfReward();

		public ConfDungeonLockboxQualitySection()
		{
		}

		
		public static uint STATIC_CLASS_ID = 1206221;
		
		public uint CLASS_ID()
		{
			return 1206221;
		}
		
		public string CLASS_NAME()
		{
			return "ConfDungeonLockboxQualitySection";
		}

		public void reset()
		{
			quality = EnumItemQuality.COMMON;
			if (loot == null)
			{
				loot = new ConfReward();
			}
			// The existing reward is reused and cleared; it is recreated only if it was set to
			// null.
			loot.reset();
		}

		
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfDungeonLockboxQualitySection)other);
		}

		
		public void copyFrom(ConfDungeonLockboxQualitySection other)
		{
			reset();
			quality = other.quality;
			// This copies into this object's own reward, which reset has just cleared; the loot
			// reference itself is never replaced by the source's.
			loot.copyFrom(other.loot);
		}

		
		public virtual IMetaStruct clone()
		{
			ConfDungeonLockboxQualitySection confDungeonLockboxQualitySection = new ConfDungeonLockboxQualitySection();
			confDungeonLockboxQualitySection.copy(this);
			return confDungeonLockboxQualitySection;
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
			if ((metaIoError = writer.WriteI32((int)quality)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// The reward writes its own record here, right after quality, matching the read order
			// in readFields.
			if ((metaIoError = this.loot.write(writer)) != MetaIoError.S_OK)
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
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxQualitySection.quality', " + metaIoError);
				return metaIoError;
			}
			// There is no range check: any integer read becomes the quality value as it is.
			quality = (EnumItemQuality)num;

			MetaIoError metaIoError3 = this.loot.read(reader);
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfDungeonLockboxQualitySection.loot', " + metaIoError);
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual int getFieldsCount()
		{
			// Two values at this level: quality and loot.
			return 2;
		}
	}
}

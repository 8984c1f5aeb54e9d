/*
 * Holds one pair of unsigned level values and carries it through the meta serialization contract:
 * reset zeroes both fields, copy and clone duplicate them, and write and read move them as a
 * two-element array in the order player_level_max, then mana_limit_level.
 */
using GameMeta;
using Game;
using Obscured;

namespace game
{
	public class ConfManaMappingEntry : IMetaStruct
	{
		/// <summary>
		/// Kept equal to the literal that CLASS_ID returns, but the two are separate, so changing
		/// this field alone does not change what CLASS_ID reports.
		/// </summary>
		public static uint STATIC_CLASS_ID = 185662638u;
		public uint player_level_max;
		public uint mana_limit_level;

		public uint CLASS_ID()
		{
			return 185662638u;
		}

		public string CLASS_NAME()
		{
			return "ConfManaMappingEntry";
		}

		public void reset()
		{
			player_level_max = 0u;
			mana_limit_level = 0u;
		}

		/// <summary>
		/// The cast runs before any copying, so passing any other IMetaStruct type throws
		/// InvalidCastException and leaves this object untouched.
		/// </summary>
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfManaMappingEntry)other);
		}

		public void copyFrom(ConfManaMappingEntry other)
		{
			this.reset();
			this.player_level_max = other.player_level_max;
			this.mana_limit_level = other.mana_limit_level;
		}

		public virtual IMetaStruct clone()
		{
			ConfManaMappingEntry o = new ConfManaMappingEntry();
			o.copy(this);
			return o;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError result = writer.BeginArray(this.getFieldsCount());
			if (result != MetaIoError.OK) return result;
			result = this.writeFields(writer);
			if (result != MetaIoError.OK) return result;
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError result = MetaIoError.OK;
			if ((result = writer.WriteU32(player_level_max)) != MetaIoError.OK) return result;
			if ((result = writer.WriteU32(mana_limit_level)) != MetaIoError.OK) return result;
			return result;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			result = reader.BeginArray();
			// Only a failure to open the struct's array is turned into SchemaMismatch, because
			// running out of data here means no struct was present where one was expected; errors
			// from inside the fields are returned unchanged.
			if (result != MetaIoError.OK) return result == MetaIoError.UnexpectedEndOfStream ? MetaIoError.SchemaMismatch : result;
			result = this.readFields(reader);
			if (result != MetaIoError.OK) return result;
			result = reader.EndArray();
			if (result != MetaIoError.OK) return result;
			return result;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			this.reset();
			if ((result = reader.ReadU32(ref player_level_max)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfManaMappingEntry.player_level_max', " + result);
				return result;
			}

			if ((result = reader.ReadU32(ref mana_limit_level)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfManaMappingEntry.mana_limit_level', " + result);
				return result;
			}

			return result;
		}

		public virtual int getFieldsCount()
		{
			return 2;
		}
	}
}

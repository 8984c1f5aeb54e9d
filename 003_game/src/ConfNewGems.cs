/*
 * Stores an old_gem value with a list of entries, each entry pairing player_level_max with
 * new_gem. ConfAbilityMappingEntry serializes as a two-element array, and ConfAbilityMapping
 * serializes as a two-element array whose second element is a nested array of those entries.
 * Reading walks the same path: the outer read opens the struct array, readFields reads old_gem,
 * opens the inner array, reads the announced number of entries through each entry's own read, and
 * then closes both arrays.
 */
using System.Collections.Generic;
using GameMeta;
using Game;
using Obscured;
using System.Collections.Generic;

namespace game
{
	public class ConfAbilityMappingEntry : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 239907285u;
		public uint player_level_max;
		public uint new_gem;

		public uint CLASS_ID()
		{
			return 239907285u;
		}

		public string CLASS_NAME()
		{
			return "ConfAbilityMappingEntry";
		}

		public void reset()
		{
			player_level_max = 0u;
			new_gem = 0u;
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfAbilityMappingEntry)other);
		}

		public void copyFrom(ConfAbilityMappingEntry other)
		{
			this.reset();
			this.player_level_max = other.player_level_max;
			this.new_gem = other.new_gem;
		}

		public virtual IMetaStruct clone()
		{
			ConfAbilityMappingEntry o = new ConfAbilityMappingEntry();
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
			if ((result = writer.WriteU32(new_gem)) != MetaIoError.OK) return result;
			return result;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			result = reader.BeginArray();
			if (result != MetaIoError.OK) return result == MetaIoError.UnexpectedEndOfStream ? MetaIoError.SchemaMismatch : result;
			result = this.readFields(reader);
			if (result != MetaIoError.OK) return result;
			result = reader.EndArray();
			if (result != MetaIoError.OK) return result;
			return result;
		}

		/// <summary>
		/// Reset runs first, so after a failed read the fields before the failing one keep their
		/// read values and the rest stay zero. The order here must match writeFields because the
		/// values are positional.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			this.reset();
			if ((result = reader.ReadU32(ref player_level_max)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAbilityMappingEntry.player_level_max', " + result);
				return result;
			}

			if ((result = reader.ReadU32(ref new_gem)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAbilityMappingEntry.new_gem', " + result);
				return result;
			}

			return result;
		}

		public virtual int getFieldsCount()
		{
			return 2;
		}
	}

	/// <summary>
	/// Owns its new_gems list and its entries: copyFrom builds fresh entry objects, so a copy
	/// shares no entries with its source.
	/// </summary>
	public class ConfAbilityMapping : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 248068845u;
		public uint old_gem;
		public List<ConfAbilityMappingEntry> new_gems = new List<ConfAbilityMappingEntry>();

		public uint CLASS_ID()
		{
			return 248068845u;
		}

		public string CLASS_NAME()
		{
			return "ConfAbilityMapping";
		}

		/// <summary>
		/// The existing list is cleared in place rather than replaced, so anyone holding a
		/// reference to new_gems sees it emptied; a null list is recreated first.
		/// </summary>
		public void reset()
		{
			old_gem = 0u;
			if (new_gems == null)
				new_gems = new List<ConfAbilityMappingEntry>();
			new_gems.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfAbilityMapping)other);
		}

		public void copyFrom(ConfAbilityMapping other)
		{
			this.reset();
			this.old_gem = other.old_gem;
			// A null source list is treated as empty. Each entry is copied into a new object, so
			// later edits to the source entries do not reach this copy.
			for (int i = 0; other.new_gems != null && i < other.new_gems.Count; ++i)
			{
				ConfAbilityMappingEntry obj = new ConfAbilityMappingEntry();
				obj.copyFrom(other.new_gems[i]);
				this.new_gems.Add(obj);
			}
		}

		public virtual IMetaStruct clone()
		{
			ConfAbilityMapping o = new ConfAbilityMapping();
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
			if ((result = writer.WriteU32(old_gem)) != MetaIoError.OK) return result;
			// The count is taken from the list before the loop, and a null list writes an array
			// header with count 0 followed directly by EndArray.
			if ((result = writer.BeginArray(new_gems != null ? new_gems.Count : 0)) != MetaIoError.OK) return result;
			for (int i = 0; new_gems != null && i < new_gems.Count; ++i)
			{
				// Each entry writes itself as its own two-element array, so the layout is
				// array(old_gem, array(array(u32,u32), ...)).
				if ((result = new_gems[i].write(writer)) != MetaIoError.OK) return result;
			}

			if ((result = writer.EndArray()) != MetaIoError.OK) return result;
			return result;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			result = reader.BeginArray();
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
			if ((result = reader.ReadU32(ref old_gem)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAbilityMapping.old_gem', " + result);
				return result;
			}

			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAbilityMapping.new_gems.BeginArray', " + result);
				return result;
			}

			int __new_gemsSize = 0;
			// The element count comes from the reader after BeginArray. With a count of 3 the loop
			// reads three entries and stops when the counter reaches 0; a count of 0 or less reads
			// none.
			result = reader.GetArraySize(ref __new_gemsSize);
			if (result != MetaIoError.OK) return result;
			// Capacity is raised to the announced count before any entry is read, so the Adds do
			// not reallocate; it is never lowered.
			if (new_gems.Capacity < __new_gemsSize)
				new_gems.Capacity = __new_gemsSize;
			while (__new_gemsSize > 0)
			{
				ConfAbilityMappingEntry value___new_gems = new ConfAbilityMappingEntry();
				if ((result = value___new_gems.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAbilityMapping.new_gems.[]', " + result);
					return result;
				}

				new_gems.Add(value___new_gems);
				__new_gemsSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAbilityMapping.new_gems.EndArray', " + result);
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

/*
 * Extends ProtoLockbox with three lists that describe a dungeon lockbox: quality sections pairing
 * a quality with a reward, superset entries pairing a weapon type with a set number, and per-level
 * loot tables. Every step handles the base class first, then the lists in the fixed order
 * quality_sections, superset, loot. On the wire each list is a nested array with a count header,
 * and each of its elements is a full record written by its own class. copyFrom builds new element
 * objects for every list, down to the loot sections.
 */
using System.Collections.Generic;
using game.proto;
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ProtoDungeonLockbox : ProtoLockbox, IMetaStruct
	{
		/// <summary>
		/// Each element holds a quality and a ConfReward; this is the first of the three lists
		/// written.
		/// </summary>
		public List<ConfDungeonLockboxQualitySection> quality_sections = new List<ConfDungeonLockboxQualitySection>();
		public List<ConfDungeonLockboxSuperset> superset = new List<ConfDungeonLockboxSuperset>();
		/// <summary>
		/// One ConfDungeonLockboxLoot per entry, each carrying a level and its sections; this list
		/// is written last.
		/// </summary>
		public List<ConfDungeonLockboxLoot> loot = new List<ConfDungeonLockboxLoot>();

		public ProtoDungeonLockbox()
		{
		}

		
		public static uint STATIC_CLASS_ID = 152767120;
		
		public uint CLASS_ID()
		{
			return 152767120;
		}
		
		public string CLASS_NAME()
		{
			return "ProtoDungeonLockbox";
		}

		
		/// <summary>
		/// Calls the base reset, then empties the three lists, recreating any that is null.
		/// </summary>
		public void reset()
		{
			base.reset();
			if (quality_sections == null)
			{
				quality_sections = new List<ConfDungeonLockboxQualitySection>();
			}
			quality_sections.Clear();
			if (superset == null)
			{
				superset = new List<ConfDungeonLockboxSuperset>();
			}
			superset.Clear();
			if (loot == null)
			{
				loot = new List<ConfDungeonLockboxLoot>();
			}
			loot.Clear();
		}

		
		public override void copy(IMetaStruct other)
		{
			this.copyFrom((ProtoDungeonLockbox)other);
		}

		
		public void copyFrom(ProtoDungeonLockbox other)
		{
			// reset clears the lists before the copy, so the source's elements replace the current
			// ones rather than adding to them.
			reset();
			base.copyFrom(other);
			// Each of the three loops makes fresh elements through copyFrom, so no element object
			// is shared with other; a null list in other is copied as empty.
			for (int i = 0; other.quality_sections != null && i < other.quality_sections.Count; i++)
			{
				ConfDungeonLockboxQualitySection confDungeonLockboxQualitySection = new ConfDungeonLockboxQualitySection();
				confDungeonLockboxQualitySection.copyFrom(other.quality_sections[i]);
				quality_sections.Add(confDungeonLockboxQualitySection);
			}
			for (int j = 0; other.superset != null && j < other.superset.Count; j++)
			{
				ConfDungeonLockboxSuperset confDungeonLockboxSuperset = new ConfDungeonLockboxSuperset();
				confDungeonLockboxSuperset.copyFrom(other.superset[j]);
				superset.Add(confDungeonLockboxSuperset);
			}
			for (int k = 0; other.loot != null && k < other.loot.Count; k++)
			{
				ConfDungeonLockboxLoot confDungeonLockboxLoot = new ConfDungeonLockboxLoot();
				confDungeonLockboxLoot.copyFrom(other.loot[k]);
				loot.Add(confDungeonLockboxLoot);
			}
		}

		
		public override IMetaStruct clone()
		{
			// clone goes through copy, so the three lists are copied element by element.
			ProtoDungeonLockbox protoDungeonLockbox = new ProtoDungeonLockbox();
			protoDungeonLockbox.copy(this);
			return protoDungeonLockbox;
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
			// Base values are written before any list, matching readFields, which calls
			// base.readFields first.
			if ((metaIoError = base.writeFields(writer)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// A null list is written as an empty array, the same as reset would leave it.
			if ((metaIoError = writer.BeginArray((quality_sections == null) ? 0 : quality_sections.Count)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			for (int i = 0; i < ((quality_sections == null) ? 0 : quality_sections.Count); i++)
			{
				if ((metaIoError = this.quality_sections[i].write(writer)) != MetaIoError.S_OK)
				{
					return metaIoError;
				}
			}
			if ((metaIoError = writer.EndArray()) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// superset follows quality_sections, and this order must stay in step with the reading
			// order in readFields.
			if ((metaIoError = writer.BeginArray((superset == null) ? 0 : superset.Count)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			for (int j = 0; j < ((superset == null) ? 0 : superset.Count); j++)
			{
				if ((metaIoError = this.superset[j].write(writer)) != MetaIoError.S_OK)
				{
					return metaIoError;
				}
			}
			if ((metaIoError = writer.EndArray()) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			if ((metaIoError = writer.BeginArray((loot == null) ? 0 : loot.Count)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			for (int k = 0; k < ((loot == null) ? 0 : loot.Count); k++)
			{
				if ((metaIoError = this.loot[k].write(writer)) != MetaIoError.S_OK)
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

		
		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			metaIoError = reader.BeginArray();
			if (metaIoError != MetaIoError.S_OK)
			{
				// A data anomaly on the opening marker becomes E_META_FLAG, the same mapping every
				// record here uses.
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
			// Clearing first means a failed read leaves only the elements read before the failure.
			reset();

			MetaIoError metaIoError2 = base.readFields(reader);
			metaIoError = metaIoError2;
			if (metaIoError2 != MetaIoError.S_OK)
			{
				return metaIoError;
			}

			MetaIoError metaIoError3 = reader.BeginArray();
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.quality_sections.BeginArray', " + metaIoError);
				return metaIoError;
			}
			int arraySize = 0;
			// The reader reports how many elements this array holds; an error here is returned
			// without logging.
			metaIoError = reader.GetArraySize(ref arraySize);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// Capacity only grows. With 4 announced sections and a capacity of 0 it is set to 4
			// once, and a count of 0 or below skips both this step and the loop.
			if (quality_sections.Capacity < arraySize)
			{
				quality_sections.Capacity = arraySize;
			}
			while (arraySize > 0)
			{
				ConfDungeonLockboxQualitySection confDungeonLockboxQualitySection = new ConfDungeonLockboxQualitySection();
				// Each element reads its own opening and closing markers through read, not
				// readFields.
				MetaIoError metaIoError4 = confDungeonLockboxQualitySection.read(reader);
				metaIoError = metaIoError4;
				if (metaIoError4 != MetaIoError.S_OK)
				{
					MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.quality_sections.[]', " + metaIoError);
					return metaIoError;
				}
				quality_sections.Add(confDungeonLockboxQualitySection);
				// Counting down to zero adds exactly the announced number of elements (4 in the
				// example above) unless one fails.
				arraySize--;
			}
			MetaIoError metaIoError5 = reader.EndArray();
			metaIoError = metaIoError5;
			if (metaIoError5 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.quality_sections.EndArray', " + metaIoError);
				return metaIoError;
			}

			MetaIoError metaIoError6 = reader.BeginArray();
			metaIoError = metaIoError6;
			if (metaIoError6 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.superset.BeginArray', " + metaIoError);
				return metaIoError;
			}
			int arraySize2 = 0;
			metaIoError = reader.GetArraySize(ref arraySize2);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// Same pattern as quality_sections, now for the superset entries.
			if (superset.Capacity < arraySize2)
			{
				superset.Capacity = arraySize2;
			}
			while (arraySize2 > 0)
			{
				ConfDungeonLockboxSuperset confDungeonLockboxSuperset = new ConfDungeonLockboxSuperset();
				MetaIoError metaIoError7 = confDungeonLockboxSuperset.read(reader);
				metaIoError = metaIoError7;
				if (metaIoError7 != MetaIoError.S_OK)
				{
					MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.superset.[]', " + metaIoError);
					return metaIoError;
				}
				superset.Add(confDungeonLockboxSuperset);
				arraySize2--;
			}
			MetaIoError metaIoError8 = reader.EndArray();
			metaIoError = metaIoError8;
			if (metaIoError8 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.superset.EndArray', " + metaIoError);
				return metaIoError;
			}

			MetaIoError metaIoError9 = reader.BeginArray();
			metaIoError = metaIoError9;
			if (metaIoError9 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.loot.BeginArray', " + metaIoError);
				return metaIoError;
			}
			int arraySize3 = 0;
			metaIoError = reader.GetArraySize(ref arraySize3);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// Same pattern for the loot tables; each ConfDungeonLockboxLoot in turn reads its own
			// nested list of sections.
			if (loot.Capacity < arraySize3)
			{
				loot.Capacity = arraySize3;
			}
			while (arraySize3 > 0)
			{
				ConfDungeonLockboxLoot confDungeonLockboxLoot = new ConfDungeonLockboxLoot();
				MetaIoError metaIoError10 = confDungeonLockboxLoot.read(reader);
				metaIoError = metaIoError10;
				if (metaIoError10 != MetaIoError.S_OK)
				{
					MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.loot.[]', " + metaIoError);
					return metaIoError;
				}
				loot.Add(confDungeonLockboxLoot);
				arraySize3--;
			}
			// This is the closing marker of the last list; read consumes the outer closing marker
			// after this method returns.
			MetaIoError metaIoError11 = reader.EndArray();
			metaIoError = metaIoError11;
			if (metaIoError11 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ProtoDungeonLockbox.loot.EndArray', " + metaIoError);
				return metaIoError;
			}
			return metaIoError;
		}

		
		public override int getFieldsCount()
		{
			// This is the count for the whole outer array: the three lists are its last three
			// values, and the base class supplies the rest.
			return 32;
		}
	}
}

/*
 * Holds one equipment-set bonus: the number of items it needs, an icon, a list of modifiers, a
 * script and a localized description, with a direct text key and a list of texts as fallback. It
 * is written as a six-element array in a fixed order, and readFields resets the object and then
 * reads that same order, logging and returning the first non-OK MetaIoError. copyFrom and clone
 * make deep copies, creating new modifier records and copying nested records into this instance's
 * own objects.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using game;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace game
{
	public class ConfEquipSetBonus : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 206323287;

		public uint items_required = 0u;
		public ConfAtlasItem icon = new ConfAtlasItem();
		public List<ConfModifier> modifiers = new List<ConfModifier>();
		public ConfScript script = new ConfScript();
		public string _explicit_desc = string.Empty;
		public List<string> __explicit_desc = new List<string>();
		/// <summary>
		/// An empty _explicit_desc makes the getter use L_FromList over __explicit_desc; otherwise
		/// it uses L_T(_explicit_desc). The setter changes only _explicit_desc.
		/// </summary>
		public string explicit_desc { get { return this._explicit_desc.Length == 0 ? MetaHelper.L_FromList(this.__explicit_desc) : MetaHelper.L_T(this._explicit_desc); } set { this._explicit_desc = value; } }

		public uint CLASS_ID() { return 206323287; }
		public string CLASS_NAME() { return "ConfEquipSetBonus"; }

		public void reset()
		{
			this.items_required = 0;
			// icon is re-created if null, but script is reset in place, so script must stay
			// non-null before reset, copyFrom or readFields.
			if (this.icon == null) this.icon = new ConfAtlasItem();
			this.icon.reset();
			if (this.modifiers == null) this.modifiers = new List<ConfModifier>();
			this.modifiers.Clear();
			this.script.reset();
			this._explicit_desc = string.Empty;
			if (this.__explicit_desc == null) this.__explicit_desc = new List<string>();
			this.__explicit_desc.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((ConfEquipSetBonus)other);
		}

		public void copyFrom(ConfEquipSetBonus other)
		{
			reset();

			this.items_required = other.@items_required;
			// icon and script are copied into this instance's own objects and are not shared with
			// other.
			this.icon.copyFrom(other.@icon);
			for (int i = 0; other.@modifiers != null && i < other.@modifiers.Count; i++)
			{
				ConfModifier modifiers_element35 = new ConfModifier();
				modifiers_element35.copyFrom(other.@modifiers[i]);
				this.modifiers.Add(modifiers_element35);
			}
			this.script.copyFrom(other.@script);
			this._explicit_desc = other._explicit_desc;
			// Copying the string references is enough because strings are immutable.
			for (int i = 0; other.@__explicit_desc != null && i < other.@__explicit_desc.Count; i++) this.__explicit_desc.Add(other.@__explicit_desc[i]);

		}

		public virtual IMetaStruct clone()
		{
			ConfEquipSetBonus result = new ConfEquipSetBonus();
			result.copy(this);

			return result;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{ 
			MetaIoError ret;
			ret = writer.BeginArray(getFieldsCount());
			if (ret != MetaIoError.OK) return ret;
			ret = writeFields(writer);
			if (ret != MetaIoError.OK) return ret;
			return writer.EndArray(); 
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError ret;
			{
				ret = writer.WriteU32(this.@items_required);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				ret = this.@icon.write(writer);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				// A null modifiers list is written as an empty array of count 0, so readers always
				// find the array.
				if ((ret = writer.BeginArray(this.@modifiers != null ? this.@modifiers.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@modifiers != null && i < this.@modifiers.Count; i++)
				{
					ret = this.@modifiers[i].write(writer);
					if (ret != MetaIoError.OK) return ret;
				}
				if ((ret = writer.EndArray()) != MetaIoError.OK) return ret;
			}
			{
				ret = this.@script.write(writer);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				ret = writer.WriteString(this._explicit_desc);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				if ((ret = writer.BeginArray(this.@__explicit_desc != null ? this.@__explicit_desc.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@__explicit_desc != null && i < this.@__explicit_desc.Count; i++)
				{
					ret = writer.WriteString(this.@__explicit_desc[i]);
					if (ret != MetaIoError.OK) return ret;
				}
				if ((ret = writer.EndArray()) != MetaIoError.OK) return ret;
			}
			return ret;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError ret = MetaIoError.OK;
			ret = reader.BeginArray();
			if (ret != MetaIoError.OK)
			{
				if (ret == MetaIoError.NO_DATA)
				{
					ret = MetaIoError.SIZE_MISMATCH;
				}
				return ret;
			}
			ret = readFields(reader);
			if (ret != MetaIoError.OK) return ret;
			ret = reader.EndArray();
			if (ret != MetaIoError.OK) return ret;
			return ret;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError ret = MetaIoError.OK;
			reset();

			// Reads straight into the field through ref. After a failure here, every later field
			// keeps its reset value.
			if ((ret = reader.ReadU32(ref this.@items_required)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfEquipSetBonus.items_required', " + ret);
				return ret;
			}
			if ((ret = this.@icon.read(reader)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfEquipSetBonus.icon', " + ret);
				return ret;
			}
			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfEquipSetBonus.modifiers.BeginArray', " + ret);
					return ret;
				}
				int size1_1 = 0;
				if ((ret = reader.GetArraySize(ref size1_1)) != MetaIoError.OK) return ret;
				// Grows capacity to the incoming count before appending; it never shrinks the
				// list.
				if (this.modifiers.Capacity < size1_1) this.modifiers.Capacity = size1_1;
				while (size1_1 > 0)
				{
					--size1_1;
					ConfModifier modifiers_element18 = new ConfModifier();
					// Each modifier is read as its own framed array, matching modifiers[i].write
					// in writeFields.
					if ((ret = modifiers_element18.read(reader)) != MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'ConfEquipSetBonus.modifiers.[]', " + ret);
						return ret;
					}
					this.@modifiers.Add(modifiers_element18);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfEquipSetBonus.modifiers.EndArray', " + ret);
					return ret;
				}
			}
			if ((ret = this.@script.read(reader)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfEquipSetBonus.script', " + ret);
				return ret;
			}
			if ((ret = reader.ReadString(ref this._explicit_desc)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfEquipSetBonus._explicit_desc', " + ret);
				return ret;
			}
			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfEquipSetBonus.__explicit_desc.BeginArray', " + ret);
					return ret;
				}
				int size1_4 = 0;
				if ((ret = reader.GetArraySize(ref size1_4)) != MetaIoError.OK) return ret;
				if (this.__explicit_desc.Capacity < size1_4) this.__explicit_desc.Capacity = size1_4;
				while (size1_4 > 0)
				{
					--size1_4;
					string __explicit_desc_element12 = string.Empty;
					if ((ret = reader.ReadString(ref __explicit_desc_element12)) != MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'ConfEquipSetBonus.__explicit_desc.[]', " + ret);
						return ret;
					}
					this.@__explicit_desc.Add(__explicit_desc_element12);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfEquipSetBonus.__explicit_desc.EndArray', " + ret);
					return ret;
				}
			}
			return ret;
		}

		/// <summary>
		/// Six values: items_required, icon, modifiers, script, _explicit_desc and __explicit_desc.
		/// </summary>
		public virtual int getFieldsCount() { return 6; }
	}
}

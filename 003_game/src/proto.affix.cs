/*
 * Holds affix configuration records and converts them to and from an array-based stream.
 * ProtoAffix keeps a list of ConfAffixInCategory variations, and each variation keeps category
 * enums, ConfAffixModiferLevel entries and ConfAffixName entries. Each record writes itself as one
 * array, framed by BeginArray(getFieldsCount()) and EndArray, with its fields in a fixed order;
 * nested records and lists become nested arrays. readFields first resets the object, then must
 * read fields in exactly the order writeFields wrote them, logging and returning the first non-OK
 * MetaIoError, so a failed read leaves a partly filled object. copyFrom and clone make deep copies
 * by creating new nested records.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using game;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace game
{
	/// <summary>
	/// Pairs a minimum level with a ConfRange. On the wire it is a two-element array: a U32
	/// min_level, then the range's own nested array.
	/// </summary>
	public class ConfAffixModiferLevel : IMetaStruct
	{
		/// <summary>
		/// Same number as the literal that CLASS_ID returns, so the two must be changed together.
		/// </summary>
		public static uint STATIC_CLASS_ID = 141247284;

		public uint min_level = 0u;
		public ConfRange range = new ConfRange();

		public uint CLASS_ID() { return 141247284; }
		public string CLASS_NAME() { return "ConfAffixModiferLevel"; }

		/// <summary>
		/// Resets range in place and does not re-create it, so range must never be null when reset,
		/// copyFrom or readFields run.
		/// </summary>
		public void reset()
		{
			this.min_level = 0;
			this.range.reset();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((ConfAffixModiferLevel)other);
		}

		public void copyFrom(ConfAffixModiferLevel other)
		{
			// range is copied into this instance's own ConfRange object, so the copy does not
			// share the range with other.
			reset();

			this.min_level = other.@min_level;
			this.range.copyFrom(other.@range);

		}

		public virtual IMetaStruct clone()
		{
			ConfAffixModiferLevel result = new ConfAffixModiferLevel();
			// Goes through the virtual copy, so a subclass that overrides copy also controls what
			// clone copies.
			result.copy(this);

			return result;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError ret;
			// getFieldsCount() is the element count of the array, so it has to match what
			// writeFields emits.
			ret = writer.BeginArray(getFieldsCount());
			if (ret != MetaIoError.OK) return ret;
			ret = writeFields(writer);
			if (ret != MetaIoError.OK) return ret;
			return writer.EndArray();
		}

		/// <summary>
		/// The order here (min_level, then range) is the wire format, and readFields must use the
		/// same order.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError ret;
			{
				ret = writer.WriteU32(this.@min_level);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				ret = this.@range.write(writer);
				if (ret != MetaIoError.OK) return ret;
			}
			return ret;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError ret = MetaIoError.OK;
			ret = reader.BeginArray();
			if (ret != MetaIoError.OK)
			{
				// A missing opening array is reported as SIZE_MISMATCH rather than NO_DATA, so a
				// caller sees an absent record as a malformed structure.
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
			// Clears old values first, so nothing from an earlier state survives a successful
			// read.
			reset();

			if ((ret = reader.ReadU32(ref this.@min_level)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAffixModiferLevel.min_level', " + ret);
				return ret;
			}
			if ((ret = this.@range.read(reader)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAffixModiferLevel.range', " + ret);
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Two values: min_level and range.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// A localized name paired with a float value, stored as a direct text key (_name) with a list
	/// of texts (__name) as fallback.
	/// </summary>
	public class ConfAffixName : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 95010184;

		public string _name = string.Empty;
		public List<string> __name = new List<string>();
		/// <summary>
		/// Stored as ObscuredFloat from the anti-cheat library, which is why readFields reads into
		/// a plain float first.
		/// </summary>
		public ObscuredFloat value = 0.0f;
		/// <summary>
		/// If _name is empty, the getter returns MetaHelper.L_FromList(__name); otherwise it
		/// returns MetaHelper.L_T(_name). Example: _name "" with __name ["a","b"] uses the list,
		/// while _name "x" ignores the list. The setter writes only _name and leaves __name as it
		/// is.
		/// </summary>
		public string name { get { return this._name.Length == 0 ? MetaHelper.L_FromList(this.__name) : MetaHelper.L_T(this._name); } set { this._name = value; } }

		public uint CLASS_ID() { return 95010184; }
		public string CLASS_NAME() { return "ConfAffixName"; }

		public void reset() 
		{
			this._name = string.Empty;
			this.value = 0.0f;
			// Re-creates the list if it was set to null, so later Add calls in copyFrom and
			// readFields cannot fail.
			if (this.__name == null) this.__name = new List<string>();
			this.__name.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((ConfAffixName)other);
		}

		public void copyFrom(ConfAffixName other)
		{
			reset();

			this._name = other._name;
			this.value = other.@value;
			// Strings are immutable, so copying the references is enough for a deep copy of the
			// list.
			for (int i = 0; other.@__name != null && i < other.@__name.Count; i++) this.__name.Add(other.@__name[i]);

		}

		public virtual IMetaStruct clone()
		{
			ConfAffixName result = new ConfAffixName();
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
				ret = writer.WriteString(this._name);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				ret = writer.WriteFloat(this.@value);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				// The count is written before the elements. A null list is written as an empty
				// array of size 0, so readers always find an array here.
				if ((ret = writer.BeginArray(this.@__name != null ? this.@__name.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@__name != null && i < this.@__name.Count; i++)
				{
					ret = writer.WriteString(this.@__name[i]);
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

			if ((ret = reader.ReadString(ref this._name)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfAffixName._name', " + ret);
				return ret;
			}
			{
				// ReadFloat fills a plain float through ref, and an ObscuredFloat field cannot be
				// passed in its place, so the value goes through this local and is assigned
				// afterwards.
				float value = 0.0f;
				if ((ret = reader.ReadFloat(ref value)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixName.value', " + ret);
					return ret;
				}
				this.@value = value;
			}
			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixName.__name.BeginArray', " + ret);
					return ret;
				}
				int size0_0 = 0;
				// GetArraySize must follow BeginArray; it gives the number of elements to read in
				// the loop below.
				if ((ret = reader.GetArraySize(ref size0_0)) != MetaIoError.OK) return ret;
				// Only grows capacity to fit the incoming count and never shrinks it; it saves
				// repeated reallocations during Add.
				if (this.__name.Capacity < size0_0) this.__name.Capacity = size0_0;
				// Counts down without indexing, so elements are appended in stream order. Example:
				// a size of 3 reads three strings, and __name ends up with them in the order they
				// were written.
				while (size0_0 > 0)
				{
					--size0_0;
					string __name_element12 = string.Empty;
					if ((ret = reader.ReadString(ref __name_element12)) != MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'ConfAffixName.__name.[]', " + ret);
						return ret;
					}
					this.@__name.Add(__name_element12);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixName.__name.EndArray', " + ret);
					return ret;
				}
			}
			return ret;
		}

		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// Groups the affix data for one set of equipment categories: the categories it applies to, its
	/// level-based ranges and its name entries. It is written as a three-element array of nested
	/// arrays.
	/// </summary>
	public class ConfAffixInCategory : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 167170601;

		public List<EnumEquipmentCategory> categories = new List<EnumEquipmentCategory>();
		public List<ConfAffixModiferLevel> levels = new List<ConfAffixModiferLevel>();
		public List<ConfAffixName> names = new List<ConfAffixName>();

		public uint CLASS_ID() { return 167170601; }
		public string CLASS_NAME() { return "ConfAffixInCategory"; }

		public void reset()
		{
			if (this.categories == null) this.categories = new List<EnumEquipmentCategory>();
			this.categories.Clear();
			if (this.levels == null) this.levels = new List<ConfAffixModiferLevel>();
			this.levels.Clear();
			if (this.names == null) this.names = new List<ConfAffixName>();
			this.names.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((ConfAffixInCategory)other);
		}

		public void copyFrom(ConfAffixInCategory other)
		{
			reset();

			// Enum values are copied directly. levels and names get new element objects filled by
			// copyFrom, so the two instances share no nested records.
			for (int i = 0; other.@categories != null && i < other.@categories.Count; i++) this.categories.Add(other.@categories[i]);
			for (int i = 0; other.@levels != null && i < other.@levels.Count; i++)
			{
				ConfAffixModiferLevel levels_element15 = new ConfAffixModiferLevel();
				levels_element15.copyFrom(other.@levels[i]);
				this.levels.Add(levels_element15);
			}
			for (int i = 0; other.@names != null && i < other.@names.Count; i++)
			{
				ConfAffixName names_element15 = new ConfAffixName();
				names_element15.copyFrom(other.@names[i]);
				this.names.Add(names_element15);
			}
		}

		public virtual IMetaStruct clone()
		{
			ConfAffixInCategory result = new ConfAffixInCategory();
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
				if ((ret = writer.BeginArray(this.@categories != null ? this.@categories.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@categories != null && i < this.@categories.Count; i++)
				{
					// Categories go on the wire as their int value.
					ret = writer.WriteI32((int)this.@categories[i]);
					if (ret != MetaIoError.OK) return ret;
				}
				if ((ret = writer.EndArray()) != MetaIoError.OK) return ret;
			}
			{
				if ((ret = writer.BeginArray(this.@levels != null ? this.@levels.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@levels != null && i < this.@levels.Count; i++)
				{
					ret = this.@levels[i].write(writer);
					if (ret != MetaIoError.OK) return ret;
				}
				if ((ret = writer.EndArray()) != MetaIoError.OK) return ret;
			}
			{
				if ((ret = writer.BeginArray(this.@names != null ? this.@names.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@names != null && i < this.@names.Count; i++)
				{
					ret = this.@names[i].write(writer);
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

			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixInCategory.categories.BeginArray', " + ret);
					return ret;
				}
				int size1_0 = 0;
				if ((ret = reader.GetArraySize(ref size1_0)) != MetaIoError.OK) return ret;
				if (this.categories.Capacity < size1_0) this.categories.Capacity = size1_0;
				while (size1_0 > 0)
				{
					--size1_0;
					// This default is always overwritten once the int is read.
					EnumEquipmentCategory categories_element13 = EnumEquipmentCategory.NONE;
					{
						int temp = 0;
						if ((ret = reader.ReadI32(ref temp)) != MetaIoError.OK)
						{
							MetaHelper.LogError("Failed read 'ConfAffixInCategory.categories.[]', " + ret);
							return ret;
						}
						// The cast does not check range, so any int read becomes an
						// EnumEquipmentCategory value even if no named member matches it.
						categories_element13 = (EnumEquipmentCategory)temp;
					}
					this.@categories.Add(categories_element13);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixInCategory.categories.EndArray', " + ret);
					return ret;
				}
			}
			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixInCategory.levels.BeginArray', " + ret);
					return ret;
				}
				int size1_1 = 0;
				if ((ret = reader.GetArraySize(ref size1_1)) != MetaIoError.OK) return ret;
				if (this.levels.Capacity < size1_1) this.levels.Capacity = size1_1;
				while (size1_1 > 0)
				{
					--size1_1;
					ConfAffixModiferLevel levels_element13 = new ConfAffixModiferLevel();
					// Each element is read through read rather than readFields, because
					// writeFields wrote each one as its own framed array.
					if ((ret = levels_element13.read(reader)) != MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'ConfAffixInCategory.levels.[]', " + ret);
						return ret;
					}
					this.@levels.Add(levels_element13);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixInCategory.levels.EndArray', " + ret);
					return ret;
				}
			}
			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixInCategory.names.BeginArray', " + ret);
					return ret;
				}
				int size1_2 = 0;
				if ((ret = reader.GetArraySize(ref size1_2)) != MetaIoError.OK) return ret;
				if (this.names.Capacity < size1_2) this.names.Capacity = size1_2;
				while (size1_2 > 0)
				{
					--size1_2;
					ConfAffixName names_element13 = new ConfAffixName();
					if ((ret = names_element13.read(reader)) != MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'ConfAffixInCategory.names.[]', " + ret);
						return ret;
					}
					this.@names.Add(names_element13);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfAffixInCategory.names.EndArray', " + ret);
					return ret;
				}
			}
			return ret;
		}

		/// <summary>
		/// Three values: the categories, levels and names arrays.
		/// </summary>
		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// An affix prototype that extends ProtoBase with its title type, the modifier it applies and
	/// its per-category variations.
	/// </summary>
	public class ProtoAffix : ProtoBase, IMetaStruct
	{
		/// <summary>
		/// static new hides ProtoBase's field of the same name, so each class keeps its own id.
		/// </summary>
		public static new uint STATIC_CLASS_ID = 31504793;

		public EnumModifier modifier = (EnumModifier)0;
		public List<ConfAffixInCategory> variations = new List<ConfAffixInCategory>();
		public EnumAffixTitleType affix_type = (EnumAffixTitleType)0;

		/// <summary>
		/// These hide ProtoBase's members rather than override them. A ProtoBase-typed reference
		/// gets ProtoBase's versions, while interface calls map here because ProtoAffix lists
		/// IMetaStruct again.
		/// </summary>
		public new uint CLASS_ID() { return 31504793; }
		public new string CLASS_NAME() { return "ProtoAffix"; }

		public new void reset()
		{
			// Base fields are reset before this class's own fields.
			base.reset();

			// The reset defaults are PREFIX and NONE.
			this.affix_type = EnumAffixTitleType.PREFIX;
			this.modifier = EnumModifier.NONE;
			if (this.variations == null) this.variations = new List<ConfAffixInCategory>();
			this.variations.Clear();
		}

		public override void copy(IMetaStruct other)
		{
			copyFrom((ProtoAffix)other);
		}

		public void copyFrom(ProtoAffix other)
		{
			// reset clears this class's state first; then base.copyFrom copies the ProtoBase part
			// before the affix fields are copied.
			reset();
			base.copyFrom(other);

			this.affix_type = other.affix_type;
			this.modifier = other.modifier;
			for (int i = 0; other.@variations != null && i < other.@variations.Count; i++)
			{
				ConfAffixInCategory variations_element18 = new ConfAffixInCategory();
				variations_element18.copyFrom(other.@variations[i]);
				this.variations.Add(variations_element18);
			}
		}

		public override IMetaStruct clone()
		{
			ProtoAffix result = new ProtoAffix();
			result.copy(this);

			return result;
		}

		public override MetaIoError write(IDataWriter writer)
		{ 
			MetaIoError ret;
			ret = writer.BeginArray(getFieldsCount());
			if (ret != MetaIoError.OK) return ret;
			ret = writeFields(writer);
			if (ret != MetaIoError.OK) return ret;
			return writer.EndArray(); 
		}

		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError ret;
			// Base fields come first on the wire, then affix_type, modifier and variations. This
			// order differs from the order of the field declarations, and readFields follows the
			// wire order.
			if ((ret = base.writeFields(writer)) != MetaIoError.OK) return ret;
			{
				ret = writer.WriteI32((int)this.@affix_type);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				ret = writer.WriteI32((int)this.@modifier);
				if (ret != MetaIoError.OK) return ret;
			}
			{
				if ((ret = writer.BeginArray(this.@variations != null ? this.@variations.Count : 0)) != MetaIoError.OK) return ret;
				for (int i = 0; this.@variations != null && i < this.@variations.Count; i++)
				{
					ret = this.@variations[i].write(writer);
					if (ret != MetaIoError.OK) return ret;
				}
				if ((ret = writer.EndArray()) != MetaIoError.OK) return ret;
			}
			return ret;
		}

		public override MetaIoError read(IDataReader reader)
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

		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError ret = MetaIoError.OK;
			reset();

			// Reads the ProtoBase part first, to match writeFields.
			if ((ret = base.readFields(reader)) != MetaIoError.OK) return ret;
			{
				int temp = 0;
				if ((ret = reader.ReadI32(ref temp)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ProtoAffix.affix_type', " + ret);
					return ret;
				}
				this.@affix_type = (EnumAffixTitleType)temp;
			}
			{
				int temp = 0;
				if ((ret = reader.ReadI32(ref temp)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ProtoAffix.modifier', " + ret);
					return ret;
				}
				this.@modifier = (EnumModifier)temp;
			}
			{
				if ((ret = reader.BeginArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ProtoAffix.variations.BeginArray', " + ret);
					return ret;
				}
				int size1_2 = 0;
				if ((ret = reader.GetArraySize(ref size1_2)) != MetaIoError.OK) return ret;
				if (this.variations.Capacity < size1_2) this.variations.Capacity = size1_2;
				while (size1_2 > 0)
				{
					--size1_2;
					ConfAffixInCategory variations_element13 = new ConfAffixInCategory();
					if ((ret = variations_element13.read(reader)) != MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'ProtoAffix.variations.[]', " + ret);
						return ret;
					}
					this.@variations.Add(variations_element13);
				}
				if ((ret = reader.EndArray()) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ProtoAffix.variations.EndArray', " + ret);
					return ret;
				}
			}
			return ret;
		}

		/// <summary>
		/// Counts every value writeFields emits, including what base.writeFields writes before the
		/// three fields of this class.
		/// </summary>
		public override int getFieldsCount() { return 7; }
	}
}

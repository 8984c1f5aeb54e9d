/*
 * Base types for the meta data records: ScriptBase with no fields, ConfBase with id and strid, and
 * the prototype chain ProtoBase, ProtoItem and ProtoResource built on ConfBase. Each record is
 * written as one array of its fields in a fixed order, base fields first, and read back in the
 * same order through IDataReader. write and read wrap writeFields and readFields in BeginArray and
 * EndArray, so a derived class extends the same flat array rather than nesting its base. Because
 * reset is virtual, readFields and copyFrom must handle base fields before a derived class's own
 * fields.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	/// <summary>
	/// Base of the script function settings (Script_X). It holds no values of its own.
	/// </summary>
	public class ScriptBase : IMetaStruct {
		/// <summary>
		/// CLASS_ID returns the same number as STATIC_CLASS_ID, so the id is the same whether the
		/// type is known at compile time or only at run time.
		/// </summary>
		public static uint STATIC_CLASS_ID = 165616010u;
		public virtual uint CLASS_ID() {return 165616010u;}
		public virtual string CLASS_NAME() {return "ScriptBase";}

		public virtual void reset() {
		}
		/// <summary>
		/// The cast throws InvalidCastException when other is neither a ScriptBase nor derived from
		/// one.
		/// </summary>
		public virtual void copy(IMetaStruct other) {copyFrom((ScriptBase) other);}
		public void copyFrom(ScriptBase other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ScriptBase clone = new ScriptBase();
			clone.copy(this);
			return clone;
		}
		/// <summary>
		/// JsonDataWriter ignores the count given to BeginArray, so an empty ScriptBase is written
		/// as [].
		/// </summary>
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			// Only a missing array for the record itself turns NotFound into StructIsNull. A
			// caller can then tell an absent record apart from a record with a missing field,
			// which stays NotFound.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		/// <summary>
		/// Reads nothing, so JsonDataReader skips any elements found inside the array when read
		/// calls EndArray.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// Base of the config entries: id and string id.
	/// </summary>
	public class ConfBase : IMetaStruct {
		public static uint STATIC_CLASS_ID = 175839343u;
		public virtual uint CLASS_ID() {return 175839343u;}
		public virtual string CLASS_NAME() {return "ConfBase";}
		public uint id = 0;
		public string strid = string.Empty;

		public virtual void reset() {
			id = 0;
			strid = string.Empty;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfBase) other);}
		public void copyFrom(ConfBase other) {
			reset();
			id = other.id;
			strid = other.strid;
		}
		public virtual IMetaStruct clone() {
			ConfBase clone = new ConfBase();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			// The order id, then strid, must match readFields, because the reader matches values
			// by position, not by name.
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(strid)) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// reset is virtual. When a derived class reaches this through base.readFields, the
			// call also clears the derived fields, so derived classes read their own fields only
			// after this method returns.
			reset();
			// On failure the method returns without EndArray. The reader stays inside the record's
			// array, so the caller has to stop reading.
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfBase.id', " + err); return err;}
			// JsonDataReader accepts only a JSON string here; a JSON null or a number gives
			// TypeMismatch.
			if ((err = reader.ReadString(ref strid)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfBase.strid', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Derived classes add their own field count to these 2.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// Base of the prototypes (Proto*).
	/// </summary>
	public class ProtoBase : ConfBase, IMetaStruct {
		/// <summary>
		/// new hides ConfBase's static field; ConfBase.STATIC_CLASS_ID keeps its own value.
		/// </summary>
		public new static uint STATIC_CLASS_ID = 212165681u;
		public override uint CLASS_ID() {return 212165681u;}
		public override string CLASS_NAME() {return "ProtoBase";}

		public override void reset() {
			base.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoBase) other);}
		/// <summary>
		/// reset runs again inside base.copyFrom through the virtual call, and the values of other
		/// are copied in after both resets.
		/// </summary>
		public void copyFrom(ProtoBase other) {
			reset();
			base.copyFrom(other);
		}
		public override IMetaStruct clone() {
			ProtoBase clone = new ProtoBase();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// base.writeFields writes id and strid into the array that write opened, so the record
		/// stays flat: [id, "strid"].
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// reset runs here and again in ConfBase.readFields. Nothing has been read yet, so both
			// calls leave the same state.
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// Adds no fields, so the count stays at ConfBase's 2.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 0; }
	}

	/// <summary>
	/// Prototype of an item.
	/// </summary>
	public class ProtoItem : ProtoBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 69069134u;
		public override uint CLASS_ID() {return 69069134u;}
		public override string CLASS_NAME() {return "ProtoItem";}
		public uint base_level = 0;
		public EnumItemQuality quality = (EnumItemQuality)0;
		public EnumEquipmentSlot equipment_slot = (EnumEquipmentSlot)0;
		public List<EnumEquipmentCategory> categories = new List<EnumEquipmentCategory>();
		public List<ConfAffixSocket> affix_sockets = new List<ConfAffixSocket>();

		public override void reset() {
			base.reset();
			base_level = 0;
			quality = (EnumItemQuality)0;
			equipment_slot = (EnumEquipmentSlot)0;
			// A list set to null from outside is replaced, so after reset both lists are non-null
			// and empty.
			if (categories == null) categories = new List<EnumEquipmentCategory>(); else categories.Clear();
			if (affix_sockets == null) affix_sockets = new List<ConfAffixSocket>(); else affix_sockets.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoItem) other);}
		public void copyFrom(ProtoItem other) {
			reset();
			base.copyFrom(other);
			base_level = other.base_level;
			quality = other.quality;
			equipment_slot = other.equipment_slot;
			// Enum values are copied by AddRange. Each socket is copied into a new
			// ConfAffixSocket, so the copy shares no socket object with other.
			if (other.categories != null) categories.AddRange(other.categories);
			for (int i = 0; other.affix_sockets != null && i < other.affix_sockets.Count; ++i) { var tmp = new ConfAffixSocket(); tmp.copyFrom(other.affix_sockets[i]); affix_sockets.Add(tmp); }
		}
		public override IMetaStruct clone() {
			ProtoItem clone = new ProtoItem();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// For example, id 7, strid "sword", base_level 3, quality 2, slot 1, categories {4} and no
		/// sockets give [7,"sword",3,2,1,[4],[]] with JsonDataWriter.
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(base_level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32((int)quality)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32((int)equipment_slot)) != MetaIoError.OK) return err;
			// A null list is written as an empty array, so the reader always finds both arrays.
			if ((err = writer.BeginArray(categories == null ? 0 : categories.Count)) != MetaIoError.OK) return err;
			for (int i = 0; categories != null && i < categories.Count; ++i) {
				if ((err = writer.WriteI32((int)categories[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(affix_sockets == null ? 0 : affix_sockets.Count)) != MetaIoError.OK) return err;
			for (int i = 0; affix_sockets != null && i < affix_sockets.Count; ++i) {
				if ((err = affix_sockets[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			// Base fields come first because their virtual reset would wipe anything this method
			// had already read.
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.ReadU32(ref base_level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.base_level', " + err); return err;}
			int quality_conv = 0;
			if ((err = reader.ReadI32(ref quality_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.quality', " + err); return err;}
			// The cast accepts any int, including one that names no member of EnumItemQuality.
			quality = (EnumItemQuality)quality_conv;
			int equipment_slot_conv = 0;
			if ((err = reader.ReadI32(ref equipment_slot_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.equipment_slot', " + err); return err;}
			equipment_slot = (EnumEquipmentSlot)equipment_slot_conv;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.categories', " + err); return err;}
			int categories_count = 0;
			// Called right after BeginArray; with JsonDataReader this is the full length of the
			// list array.
			if ((err = reader.GetArraySize(ref categories_count)) != MetaIoError.OK) return err;
			// Reads exactly the stored number of elements. An element that is not an int ends the
			// read with the error from ReadI32.
			for (; categories_count > 0; --categories_count) {
				EnumEquipmentCategory tmp = (EnumEquipmentCategory)0;
				int categories_conv = 0;
				if ((err = reader.ReadI32(ref categories_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.categories', " + err); return err;}
				tmp = (EnumEquipmentCategory)categories_conv;
				categories.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.affix_sockets', " + err); return err;}
			int affix_sockets_count = 0;
			if ((err = reader.GetArraySize(ref affix_sockets_count)) != MetaIoError.OK) return err;
			for (; affix_sockets_count > 0; --affix_sockets_count) {
				ConfAffixSocket tmp = new ConfAffixSocket();
				// A socket whose own array is missing reports StructIsNull here, and that is
				// logged under 'ProtoItem.affix_sockets'.
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoItem.affix_sockets', " + err); return err;}
				affix_sockets.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 from ConfBase, 0 from ProtoBase and 5 own fields give 7, the element count of the
		/// example above.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 5; }
	}

	/// <summary>
	/// Prototype of a resource item.
	/// </summary>
	public class ProtoResource : ProtoItem, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 120932568u;
		public override uint CLASS_ID() {return 120932568u;}
		public override string CLASS_NAME() {return "ProtoResource";}

		public override void reset() {
			base.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoResource) other);}
		public void copyFrom(ProtoResource other) {
			reset();
			base.copyFrom(other);
		}
		/// <summary>
		/// clone creates a ProtoResource, so the run-time type survives even though the layout is
		/// that of ProtoItem.
		/// </summary>
		public override IMetaStruct clone() {
			ProtoResource clone = new ProtoResource();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// Adds no fields, so a ProtoResource is stored exactly like a ProtoItem with 7 elements;
		/// the data itself does not record which of the two it is.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 0; }
	}
}

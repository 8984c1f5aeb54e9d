/*
 * Defines ConfLootOption, which pairs a list of unsigned levels with one ConfReward, and
 * ProtoLootOptions, which holds a list of those options on top of ProtoBase. Both use the same
 * scheme: write opens an outer array sized by getFieldsCount and calls writeFields. read opens it
 * and calls readFields, which resets and then reads back in write order. ProtoLootOptions
 * serializes each option through the option's own write and read, nesting one array per item.
 * Copies are deep: levels are copied value by value, and each option is rebuilt element by
 * element.
 */
using MetaUtils = game.gen.MetaUtils;
using System;
using System.Collections.Generic;

namespace game {
/************************* begin: ClientStruct.ConfLootOption ************************/
[System.Serializable]
[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
public class ConfLootOption : IMetaStruct {
	/// <summary>
	/// Written as an inner array of 32-bit unsigned values with the count first. A null list is
	/// written as an empty array.
	/// </summary>
	public List<uint> levels = new List<uint>();
	/// <summary>
	/// Kept non-null by reset, which creates a new ConfReward only when the field is null and
	/// otherwise resets the existing one. copyFrom and writeFields call into it without a null
	/// test.
	/// </summary>
	public ConfReward loot = new ConfReward();

	public ConfLootOption() {
	}

	public static uint STATIC_CLASS_ID = 0x06ba0cba;
	public uint CLASS_ID() { return 0x06ba0cba; }
	public string CLASS_NAME() { return "ConfLootOption"; }

	/// <summary>
	/// Reuses the existing list and ConfReward where they exist, clearing rather than replacing
	/// them.
	/// </summary>
	public void reset() {
		if (this.levels == null) {
			this.levels = new List<uint>();
		}
		this.levels.Clear();
		if (this.loot == null) {
			this.loot = new ConfReward();
		}
		this.loot.reset();
	}

	public virtual void copy(IMetaStruct other) {
		this.copyFrom((ConfLootOption)other);
	}

	/// <summary>
	/// The uint levels are copied as values. The reward is copied into this object's own ConfReward
	/// instead of sharing other's instance.
	/// </summary>
	public void copyFrom(ConfLootOption other) {
		this.reset();
		for (int i = 0; other.levels != null && i < other.levels.Count; ++i) {
			uint v = other.levels[i];
			this.levels.Add(v);
		}
		this.loot.copyFrom(other.loot);
	}

	public virtual IMetaStruct clone() {
		ConfLootOption ret = new ConfLootOption();
		ret.copy(this);
		return ret;
	}

	public virtual MetaIoError write(IDataWriter writer) {
		var err = writer.BeginArray(this.getFieldsCount());
		if (err != MetaIoError.NONE) {
			return err;
		}
		err = this.writeFields(writer);
		if (err != MetaIoError.NONE) {
			return err;
		}
		return writer.EndArray();
	}

	/// <summary>
	/// Levels come first as an inner array, then loot writes itself as a nested array. This pair of
	/// values matches the 2 returned by getFieldsCount.
	/// </summary>
	public virtual MetaIoError writeFields(IDataWriter writer) {
		var err = MetaIoError.NONE;
		if ((err = writer.BeginArray(this.levels != null ? this.levels.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.levels != null && i < this.levels.Count; ++i) {
			if ((err = writer.WriteU32(this.levels[i])) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		if ((err = this.loot.write(writer)) != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		err = reader.BeginArray();
		if (err != MetaIoError.NONE) {
			return err == MetaIoError.INVALID ? MetaIoError.INVALID_HEADER : err;
		}
		err = this.readFields(reader);
		if (err != MetaIoError.NONE) {
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	/// <summary>
	/// Resets so the levels do not accumulate across reads, then reads the levels array and finally
	/// loot. A failure logs the field and returns, so levels may be filled while loot keeps its
	/// reset state.
	/// </summary>
	public virtual MetaIoError readFields(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		this.reset();
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootOption.levels.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems7 = 0;
		err = reader.GetArraySize(ref numArrayElems7);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.levels.Capacity < numArrayElems7) {
			this.levels.Capacity = numArrayElems7;
		}
		// Reads exactly the announced number of values, each appended only after it reads without
		// error. A count of 0 leaves levels empty.
		for (; numArrayElems7 > 0; numArrayElems7--) {
			uint arrayElem21 = 0;
			if ((err = reader.ReadU32(ref arrayElem21)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootOption.levels.[]'" + ", " + err);
				return err;
			}
			this.levels.Add(arrayElem21);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootOption.levels.EndArray'" + ", " + err);
			return err;
		}
		if ((err = this.loot.read(reader)) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootOption.loot'" + ", " + err);
			return err;
		}
		return err;
	}

	public virtual int getFieldsCount() {
		return 2;
	}
}
/************************* end  : ClientStruct.ConfLootOption ************************/

/************************* begin: ClientStruct.ProtoLootOptions ************************/
[System.Serializable]
[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
public class ProtoLootOptions : ProtoBase, IMetaStruct {
	/// <summary>
	/// Each item is serialized as a full ConfLootOption array nested inside this list's array,
	/// after the ProtoBase fields.
	/// </summary>
	public List<ConfLootOption> items = new List<ConfLootOption>();

	public ProtoLootOptions() {
	}

	public static new uint STATIC_CLASS_ID = 0x05602f17;
	public override uint CLASS_ID() { return 0x05602f17; }
	public override string CLASS_NAME() { return "ProtoLootOptions"; }

	public override void reset() {
		base.reset();
		if (this.items == null) {
			this.items = new List<ConfLootOption>();
		}
		this.items.Clear();
	}

	public override void copy(IMetaStruct other) {
		this.copyFrom((ProtoLootOptions)other);
	}

	/// <summary>
	/// Resets, copies the ProtoBase part, then builds a new ConfLootOption per source item. Editing
	/// a copied item therefore never touches other, and a null source list gives an empty one.
	/// </summary>
	public void copyFrom(ProtoLootOptions other) {
		this.reset();
		base.copyFrom(other);
		for (int i = 0; other.items != null && i < other.items.Count; ++i) {
			ConfLootOption v = new ConfLootOption();
			v.copyFrom(other.items[i]);
			this.items.Add(v);
		}
	}

	public override IMetaStruct clone() {
		ProtoLootOptions ret = new ProtoLootOptions();
		ret.copy(this);
		return ret;
	}

	public override MetaIoError write(IDataWriter writer) {
		var err = writer.BeginArray(this.getFieldsCount());
		if (err != MetaIoError.NONE) {
			return err;
		}
		err = this.writeFields(writer);
		if (err != MetaIoError.NONE) {
			return err;
		}
		return writer.EndArray();
	}

	/// <summary>
	/// Base fields first, then one inner array holding every item. A null items list is written
	/// with a count of 0, so readers always find the array.
	/// </summary>
	public override MetaIoError writeFields(IDataWriter writer) {
		var err = MetaIoError.NONE;
		if ((err = base.writeFields(writer)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.items != null ? this.items.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.items != null && i < this.items.Count; ++i) {
			if ((err = this.items[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	public override MetaIoError read(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		err = reader.BeginArray();
		if (err != MetaIoError.NONE) {
			return err == MetaIoError.INVALID ? MetaIoError.INVALID_HEADER : err;
		}
		err = this.readFields(reader);
		if (err != MetaIoError.NONE) {
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	/// <summary>
	/// Mirrors writeFields. It resets, reads the base fields, opens the items array, reserves
	/// capacity for the announced count and reads that many options. It stops on the first error
	/// after logging which step failed.
	/// </summary>
	public override MetaIoError readFields(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		this.reset();
		if ((err = base.readFields(reader)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ProtoLootOptions.items.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems13 = 0;
		err = reader.GetArraySize(ref numArrayElems13);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.items.Capacity < numArrayElems13) {
			this.items.Capacity = numArrayElems13;
		}
		for (; numArrayElems13 > 0; numArrayElems13--) {
			ConfLootOption arrayElem25 = new ConfLootOption();
			if ((err = arrayElem25.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ProtoLootOptions.items.[]'" + ", " + err);
				return err;
			}
			this.items.Add(arrayElem25);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ProtoLootOptions.items.EndArray'" + ", " + err);
			return err;
		}
		return err;
	}

	/// <summary>
	/// writeFields here adds only one array after base.writeFields. This count goes into the outer
	/// array header, so it must be kept in step with both.
	/// </summary>
	public override int getFieldsCount() {
		return 5;
	}
}
/************************* end  : ClientStruct.ProtoLootOptions ************************/
} // ~namespace

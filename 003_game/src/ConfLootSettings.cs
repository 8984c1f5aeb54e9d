/*
 * Holds one float and three lists: two of ConfLootDiscounter and one of ConfAffixes. It serializes
 * them after the base class's fields inside one outer array. The float is written first, then each
 * list as an inner array with a count. readFields undoes this in the same order after reset, and
 * copyFrom and clone copy every list element into a fresh object.
 */
using MetaUtils = game.gen.MetaUtils;
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
/************************* begin: ClientStruct.ConfLootSettings ************************/
[System.Serializable]
[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
public class ConfLootSettings : ConfBase, IMetaStruct {
	/// <summary>
	/// Written and read before the three lists. It is stored as ObscuredFloat but crosses the
	/// reader and writer as a plain float, and reset puts it back to 0.
	/// </summary>
	public ObscuredFloat location_level_adjust_after = 0F;
	public List<ConfLootDiscounter> gold_loot_disc = new List<ConfLootDiscounter>();
	public List<ConfLootDiscounter> unit_loot_disc = new List<ConfLootDiscounter>();
	public List<ConfAffixes> affixes = new List<ConfAffixes>();

	public ConfLootSettings() {
	}

	public static new uint STATIC_CLASS_ID = 0x061c1858;
	public override uint CLASS_ID() { return 0x061c1858; }
	public override string CLASS_NAME() { return "ConfLootSettings"; }

	/// <summary>
	/// Besides zeroing the float, it replaces any null list with a new one and clears the rest.
	/// This guarantees readFields and copyFrom can append without null checks.
	/// </summary>
	public override void reset() {
		base.reset();
		location_level_adjust_after = 0F;
		if (this.gold_loot_disc == null) {
			this.gold_loot_disc = new List<ConfLootDiscounter>();
		}
		this.gold_loot_disc.Clear();
		if (this.unit_loot_disc == null) {
			this.unit_loot_disc = new List<ConfLootDiscounter>();
		}
		this.unit_loot_disc.Clear();
		if (this.affixes == null) {
			this.affixes = new List<ConfAffixes>();
		}
		this.affixes.Clear();
	}

	public override void copy(IMetaStruct other) {
		this.copyFrom((ConfLootSettings)other);
	}

	/// <summary>
	/// The float is copied by assignment after reset. Each list element is rebuilt through its own
	/// copyFrom, so no entry is shared with other, and a null source list yields an empty one.
	/// </summary>
	public void copyFrom(ConfLootSettings other) {
		this.reset();
		base.copyFrom(other);
		this.location_level_adjust_after = other.location_level_adjust_after;
		for (int i = 0; other.gold_loot_disc != null && i < other.gold_loot_disc.Count; ++i) {
			ConfLootDiscounter v = new ConfLootDiscounter();
			v.copyFrom(other.gold_loot_disc[i]);
			this.gold_loot_disc.Add(v);
		}
		for (int i = 0; other.unit_loot_disc != null && i < other.unit_loot_disc.Count; ++i) {
			ConfLootDiscounter v = new ConfLootDiscounter();
			v.copyFrom(other.unit_loot_disc[i]);
			this.unit_loot_disc.Add(v);
		}
		for (int i = 0; other.affixes != null && i < other.affixes.Count; ++i) {
			ConfAffixes v = new ConfAffixes();
			v.copyFrom(other.affixes[i]);
			this.affixes.Add(v);
		}
	}

	public override IMetaStruct clone() {
		ConfLootSettings ret = new ConfLootSettings();
		ret.copy(this);
		return ret;
	}

	/// <summary>
	/// Every error, from the header, a field or the closing step, is returned at the point it
	/// happens, and nothing after it is written.
	/// </summary>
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
	/// The order here defines the stream: base fields, the float, gold_loot_disc, unit_loot_disc,
	/// affixes. readFields must follow it exactly. Null lists are emitted as empty arrays so the
	/// reader always finds all three.
	/// </summary>
	public override MetaIoError writeFields(IDataWriter writer) {
		var err = MetaIoError.NONE;
		if ((err = base.writeFields(writer)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.WriteFloat(this.location_level_adjust_after)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.gold_loot_disc != null ? this.gold_loot_disc.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.gold_loot_disc != null && i < this.gold_loot_disc.Count; ++i) {
			if ((err = this.gold_loot_disc[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.unit_loot_disc != null ? this.unit_loot_disc.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.unit_loot_disc != null && i < this.unit_loot_disc.Count; ++i) {
			if ((err = this.unit_loot_disc[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.affixes != null ? this.affixes.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.affixes != null && i < this.affixes.Count; ++i) {
			if ((err = this.affixes[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	/// <summary>
	/// Maps INVALID from the opening BeginArray to INVALID_HEADER. Every other error is returned
	/// unchanged.
	/// </summary>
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
	/// Resets, reads the base fields, then the float, then the three lists. Each failed step is
	/// logged with the field name and stops the read, so a partly read object keeps whatever came
	/// before the failure.
	/// </summary>
	public override MetaIoError readFields(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		this.reset();
		if ((err = base.readFields(reader)) != MetaIoError.NONE) {
			return err;
		}
		// ReadFloat fills a plain float by reference. The value is read into this local and then
		// assigned to the ObscuredFloat field.
		float obscTmp51 = 0.0F;
		if ((err = reader.ReadFloat(ref obscTmp51)) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.location_level_adjust_after'" + ", " + err);
			return err;
		}
		location_level_adjust_after = obscTmp51;
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.gold_loot_disc.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems16 = 0;
		err = reader.GetArraySize(ref numArrayElems16);
		if (err != MetaIoError.NONE) {
			return err;
		}
		// Reserves room for the announced count before the loop. With a count of 0 nothing is
		// reserved or read, and the list stays empty from reset.
		if (this.gold_loot_disc.Capacity < numArrayElems16) {
			this.gold_loot_disc.Capacity = numArrayElems16;
		}
		for (; numArrayElems16 > 0; numArrayElems16--) {
			ConfLootDiscounter arrayElem54 = new ConfLootDiscounter();
			if ((err = arrayElem54.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootSettings.gold_loot_disc.[]'" + ", " + err);
				return err;
			}
			this.gold_loot_disc.Add(arrayElem54);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.gold_loot_disc.EndArray'" + ", " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.unit_loot_disc.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems17 = 0;
		err = reader.GetArraySize(ref numArrayElems17);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.unit_loot_disc.Capacity < numArrayElems17) {
			this.unit_loot_disc.Capacity = numArrayElems17;
		}
		for (; numArrayElems17 > 0; numArrayElems17--) {
			ConfLootDiscounter arrayElem55 = new ConfLootDiscounter();
			if ((err = arrayElem55.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootSettings.unit_loot_disc.[]'" + ", " + err);
				return err;
			}
			this.unit_loot_disc.Add(arrayElem55);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.unit_loot_disc.EndArray'" + ", " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.affixes.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems18 = 0;
		err = reader.GetArraySize(ref numArrayElems18);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.affixes.Capacity < numArrayElems18) {
			this.affixes.Capacity = numArrayElems18;
		}
		// Each ConfAffixes reads itself as its own nested array. A failed element is not added,
		// and the method returns right away.
		for (; numArrayElems18 > 0; numArrayElems18--) {
			ConfAffixes arrayElem56 = new ConfAffixes();
			if ((err = arrayElem56.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootSettings.affixes.[]'" + ", " + err);
				return err;
			}
			this.affixes.Add(arrayElem56);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootSettings.affixes.EndArray'" + ", " + err);
			return err;
		}
		return err;
	}

	/// <summary>
	/// writeFields here adds four values after base.writeFields, one float and three arrays. The
	/// returned count, used as the outer array length, must be updated whenever that list of fields
	/// changes.
	/// </summary>
	public override int getFieldsCount() {
		return 6;
	}
}
/************************* end  : ClientStruct.ConfLootSettings ************************/
} // ~namespace

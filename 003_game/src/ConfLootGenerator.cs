/*
 * Holds four lists of ConfLootConfig entries and moves them to and from a writer or reader that
 * works in nested arrays. write wraps writeFields in one outer array whose length comes from
 * getFieldsCount. writeFields lets the base class emit its values first, then writes each list as
 * its own inner array. read and readFields walk the same layout in the same order after clearing
 * the object through reset. copyFrom and clone make deep copies by building a fresh ConfLootConfig
 * for every source element.
 */
using MetaUtils = game.gen.MetaUtils;
using System;
using System.Collections.Generic;

namespace game {
/************************* begin: ClientStruct.ConfLootGenerator ************************/
[System.Serializable]
[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
public class ConfLootGenerator : ConfBase, IMetaStruct {
	/// <summary>
	/// The four lists are written and read in declaration order: unit, chest, chest with friend,
	/// boss. Adding or reordering one means changing reset, copyFrom, writeFields, readFields and
	/// getFieldsCount together, or each side misreads what the other wrote.
	/// </summary>
	public List<ConfLootConfig> unit_loot = new List<ConfLootConfig>();
	public List<ConfLootConfig> chest_loot = new List<ConfLootConfig>();
	public List<ConfLootConfig> chest_with_friend_loot = new List<ConfLootConfig>();
	public List<ConfLootConfig> boss_loot = new List<ConfLootConfig>();

	public ConfLootGenerator() {
	}

	/// <summary>
	/// Declared new to hide the base class's static of the same name. CLASS_ID returns the same
	/// literal instead of reading this field, so the two values must be changed together.
	/// </summary>
	public static new uint STATIC_CLASS_ID = 0x04e3cd31;
	public override uint CLASS_ID() { return 0x04e3cd31; }
	public override string CLASS_NAME() { return "ConfLootGenerator"; }

	/// <summary>
	/// Empties the lists without dropping them: a null list is replaced, an existing one is cleared
	/// and keeps its capacity. After this call no list is null, which copyFrom and readFields rely
	/// on when they add to the lists without checking.
	/// </summary>
	public override void reset() {
		base.reset();
		if (this.unit_loot == null) {
			this.unit_loot = new List<ConfLootConfig>();
		}
		this.unit_loot.Clear();
		if (this.chest_loot == null) {
			this.chest_loot = new List<ConfLootConfig>();
		}
		this.chest_loot.Clear();
		if (this.chest_with_friend_loot == null) {
			this.chest_with_friend_loot = new List<ConfLootConfig>();
		}
		this.chest_with_friend_loot.Clear();
		if (this.boss_loot == null) {
			this.boss_loot = new List<ConfLootConfig>();
		}
		this.boss_loot.Clear();
	}

	/// <summary>
	/// Casts the interface argument to this class, so any other IMetaStruct throws
	/// InvalidCastException before anything changes.
	/// </summary>
	public override void copy(IMetaStruct other) {
		this.copyFrom((ConfLootGenerator)other);
	}

	/// <summary>
	/// Resets first so old entries never mix with copied ones, then copies the base part, then
	/// appends a new ConfLootConfig per source element. The null test sits in each loop condition,
	/// so a null source list copies as empty.
	/// </summary>
	public void copyFrom(ConfLootGenerator other) {
		this.reset();
		base.copyFrom(other);
		for (int i = 0; other.unit_loot != null && i < other.unit_loot.Count; ++i) {
			ConfLootConfig v = new ConfLootConfig();
			v.copyFrom(other.unit_loot[i]);
			this.unit_loot.Add(v);
		}
		for (int i = 0; other.chest_loot != null && i < other.chest_loot.Count; ++i) {
			ConfLootConfig v = new ConfLootConfig();
			v.copyFrom(other.chest_loot[i]);
			this.chest_loot.Add(v);
		}
		for (int i = 0; other.chest_with_friend_loot != null && i < other.chest_with_friend_loot.Count; ++i) {
			ConfLootConfig v = new ConfLootConfig();
			v.copyFrom(other.chest_with_friend_loot[i]);
			this.chest_with_friend_loot.Add(v);
		}
		for (int i = 0; other.boss_loot != null && i < other.boss_loot.Count; ++i) {
			ConfLootConfig v = new ConfLootConfig();
			v.copyFrom(other.boss_loot[i]);
			this.boss_loot.Add(v);
		}
	}

	public override IMetaStruct clone() {
		ConfLootGenerator ret = new ConfLootGenerator();
		ret.copy(this);
		return ret;
	}

	/// <summary>
	/// Opens an outer array of getFieldsCount entries, emits the fields and closes it. The first
	/// writer error stops the sequence and is returned as is.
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
	/// Each list becomes an inner array prefixed by its count, and each element writes itself as a
	/// further nested array. A null list is written as count 0 with no elements, the same shape as
	/// an empty list.
	/// </summary>
	public override MetaIoError writeFields(IDataWriter writer) {
		var err = MetaIoError.NONE;
		if ((err = base.writeFields(writer)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.unit_loot != null ? this.unit_loot.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.unit_loot != null && i < this.unit_loot.Count; ++i) {
			if ((err = this.unit_loot[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.chest_loot != null ? this.chest_loot.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.chest_loot != null && i < this.chest_loot.Count; ++i) {
			if ((err = this.chest_loot[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.chest_with_friend_loot != null ? this.chest_with_friend_loot.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.chest_with_friend_loot != null && i < this.chest_with_friend_loot.Count; ++i) {
			if ((err = this.chest_with_friend_loot[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.BeginArray(this.boss_loot != null ? this.boss_loot.Count : 0)) != MetaIoError.NONE) {
			return err;
		}
		for (int i = 0; this.boss_loot != null && i < this.boss_loot.Count; ++i) {
			if ((err = this.boss_loot[i].write(writer)) != MetaIoError.NONE) {
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	/// <summary>
	/// Only a failure to open the outer array is remapped, INVALID becoming INVALID_HEADER. Errors
	/// from the fields or the closing step pass through unchanged.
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
	/// On any error it logs which list and step failed and returns at once. Lists read before the
	/// failure stay filled and the later ones stay empty, because reset ran first.
	/// </summary>
	public override MetaIoError readFields(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		this.reset();
		if ((err = base.readFields(reader)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.unit_loot.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems13 = 0;
		err = reader.GetArraySize(ref numArrayElems13);
		if (err != MetaIoError.NONE) {
			return err;
		}
		// Capacity only grows here, so appending, say, 40 announced elements reallocates at most
		// once. A size of zero or less skips both this and the loop.
		if (this.unit_loot.Capacity < numArrayElems13) {
			this.unit_loot.Capacity = numArrayElems13;
		}
		// Counts the announced size down to zero. Each element is appended only after its own read
		// succeeds.
		for (; numArrayElems13 > 0; numArrayElems13--) {
			ConfLootConfig arrayElem47 = new ConfLootConfig();
			if ((err = arrayElem47.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootGenerator.unit_loot.[]'" + ", " + err);
				return err;
			}
			this.unit_loot.Add(arrayElem47);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.unit_loot.EndArray'" + ", " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.chest_loot.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems14 = 0;
		err = reader.GetArraySize(ref numArrayElems14);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.chest_loot.Capacity < numArrayElems14) {
			this.chest_loot.Capacity = numArrayElems14;
		}
		for (; numArrayElems14 > 0; numArrayElems14--) {
			ConfLootConfig arrayElem48 = new ConfLootConfig();
			if ((err = arrayElem48.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootGenerator.chest_loot.[]'" + ", " + err);
				return err;
			}
			this.chest_loot.Add(arrayElem48);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.chest_loot.EndArray'" + ", " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.chest_with_friend_loot.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems15 = 0;
		err = reader.GetArraySize(ref numArrayElems15);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.chest_with_friend_loot.Capacity < numArrayElems15) {
			this.chest_with_friend_loot.Capacity = numArrayElems15;
		}
		for (; numArrayElems15 > 0; numArrayElems15--) {
			ConfLootConfig arrayElem49 = new ConfLootConfig();
			if ((err = arrayElem49.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootGenerator.chest_with_friend_loot.[]'" + ", " + err);
				return err;
			}
			this.chest_with_friend_loot.Add(arrayElem49);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.chest_with_friend_loot.EndArray'" + ", " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.boss_loot.BeginArray'" + ", " + err);
			return err;
		}
		int numArrayElems16 = 0;
		err = reader.GetArraySize(ref numArrayElems16);
		if (err != MetaIoError.NONE) {
			return err;
		}
		if (this.boss_loot.Capacity < numArrayElems16) {
			this.boss_loot.Capacity = numArrayElems16;
		}
		for (; numArrayElems16 > 0; numArrayElems16--) {
			ConfLootConfig arrayElem50 = new ConfLootConfig();
			if ((err = arrayElem50.read(reader)) != MetaIoError.NONE) {
				MetaHelper.LogError("Failed read 'ConfLootGenerator.boss_loot.[]'" + ", " + err);
				return err;
			}
			this.boss_loot.Add(arrayElem50);
		}
		if ((err = reader.EndArray()) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfLootGenerator.boss_loot.EndArray'" + ", " + err);
			return err;
		}
		return err;
	}

	/// <summary>
	/// The value goes into the outer array header written by write. writeFields here adds four
	/// arrays after base.writeFields, so this number must be revised whenever a field is added or
	/// removed.
	/// </summary>
	public override int getFieldsCount() {
		return 6;
	}
}
/************************* end  : ClientStruct.ConfLootGenerator ************************/
} // ~namespace

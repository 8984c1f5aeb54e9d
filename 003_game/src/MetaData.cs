/*
 * Defines the game's data records and how each one resets, deep-copies, clones and passes through
 * the nested-array reader and writer. Each record writes itself as one array whose elements are
 * its fields in declaration order, and getFieldsCount gives that array's size. Reading resets the
 * record and then takes the fields back in the same order, so write, read and the count must
 * always change together. Records nest: DataGame holds DataLogin and DataWorld; DataWorld holds
 * DataPlayer, DataCollections and DataPotionCraftLevel; DataCollections holds lists of DataItem
 * and DataDungeon. A read failure is logged with the field's name at every level it passes
 * through, and the first error is returned unchanged, except that a missing struct array becomes
 * StructIsNull.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	/// <summary>
	/// A value type, so plain assignment copies the scalars but leaves both copies pointing at the
	/// same three List objects; use copyFrom or clone to get an item with lists of its own. A
	/// default(DataItem) has null lists until reset, copyFrom or readFields allocates them.
	/// </summary>
	public struct DataItem : IMetaStruct {
		/// <summary>
		/// MetaHelper.create finds this public static field by reflection and maps its value to
		/// this type when readGeneric meets a class id. writeGeneric writes CLASS_ID() instead, so
		/// the two numbers must stay equal for a generic write to read back as the same type.
		/// </summary>
		public static uint STATIC_CLASS_ID = 97462841u;
		public uint CLASS_ID() {return 97462841u;}
		public string CLASS_NAME() {return "DataItem";}
		/// <summary>
		/// The nine scalars go to the writer in this order: the seven uint fields as U32, then the
		/// two int fields as I32.
		/// </summary>
		public uint id;
		public uint list;
		public uint player_id;
		public uint level;
		public uint amount;
		public uint proto_id;
		public uint loot_level;
		public int extra_value_1;
		public int extra_value_2;
		// The item's affix sockets, one entry per socket in each list (an empty socket has affix id 0).
		public List<uint> affix_ids;
		/// <summary>
		/// Each of the three lists is written as its own nested array with its own element count.
		/// The counts travel separately in the data, and this code does not tie them to one
		/// another.
		/// </summary>
		public List<uint> affix_levels;
		public List<float> affix_values;

		/// <summary>
		/// Zeroes the scalars and empties the lists, reusing List objects that exist and allocating
		/// only where a list is null. Afterwards all three lists are non-null, which copyFrom's
		/// AddRange and readFields' Add depend on.
		/// </summary>
		public void reset() {
			id = 0;
			list = 0;
			player_id = 0;
			level = 0;
			amount = 0;
			proto_id = 0;
			loot_level = 0;
			extra_value_1 = 0;
			extra_value_2 = 0;
			if (affix_ids == null) affix_ids = new List<uint>(); else affix_ids.Clear();
			if (affix_levels == null) affix_levels = new List<uint>(); else affix_levels.Clear();
			if (affix_values == null) affix_values = new List<float>(); else affix_values.Clear();
		}
		/// <summary>
		/// Unboxes other as a DataItem, so passing any other meta class throws InvalidCastException
		/// and passing null throws NullReferenceException.
		/// </summary>
		public void copy(IMetaStruct other) {copyFrom((DataItem) other);}
		public void copyFrom(DataItem other) {
			// reset makes sure this item's lists exist and are empty, and the AddRange calls below
			// then fill them from other. The result owns separate lists with equal contents. A
			// null list in other leaves the matching list here empty rather than null.
			reset();
			id = other.id;
			list = other.list;
			player_id = other.player_id;
			level = other.level;
			amount = other.amount;
			proto_id = other.proto_id;
			loot_level = other.loot_level;
			extra_value_1 = other.extra_value_1;
			extra_value_2 = other.extra_value_2;
			if (other.affix_ids != null) affix_ids.AddRange(other.affix_ids);
			if (other.affix_levels != null) affix_levels.AddRange(other.affix_levels);
			if (other.affix_values != null) affix_values.AddRange(other.affix_values);
		}
		/// <summary>
		/// clone is a local struct, so copy changes it in place. `this` is boxed to pass through
		/// copy, and the filled copy is returned boxed as an IMetaStruct.
		/// </summary>
		public IMetaStruct clone() {
			DataItem clone = new DataItem();
			clone.copy(this);
			return clone;
		}
		/// <summary>
		/// Wraps writeFields in one array of getFieldsCount elements. That size must equal the
		/// number of values writeFields emits at this level: here 9 scalars plus 3 list arrays, 12
		/// in all.
		/// </summary>
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// Emits the fields without an enclosing array, so write, or a caller building its own
		/// array, decides the nesting. The first writer error is returned at once and the later
		/// fields are not written.
		/// </summary>
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(list)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(player_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(amount)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(proto_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(loot_level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(extra_value_1)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(extra_value_2)) != MetaIoError.OK) return err;
			// A null list is written as an empty array, so null and empty look the same in the
			// data. For example, an item with one affix of id 5, level 2 and value 1.5 ends with
			// the three arrays [5], [2], [1.5].
			if ((err = writer.BeginArray(affix_ids == null ? 0 : affix_ids.Count)) != MetaIoError.OK) return err;
			for (int i = 0; affix_ids != null && i < affix_ids.Count; ++i) {
				if ((err = writer.WriteU32(affix_ids[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(affix_levels == null ? 0 : affix_levels.Count)) != MetaIoError.OK) return err;
			for (int i = 0; affix_levels != null && i < affix_levels.Count; ++i) {
				if ((err = writer.WriteU32(affix_levels[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(affix_values == null ? 0 : affix_values.Count)) != MetaIoError.OK) return err;
			for (int i = 0; affix_values != null && i < affix_values.Count; ++i) {
				if ((err = writer.WriteFloat(affix_values[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// BeginArray answers NotFound when the enclosing array has no element left for this
		/// struct, and that case is turned into StructIsNull. Callers can then tell a missing
		/// struct apart from a failed scalar read. EndArray runs only after every field has read
		/// OK.
		/// </summary>
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// reset runs first so the lists exist and nothing from earlier contents remains. If a
			// read fails partway, the fields read before it keep their new values and the rest
			// keep their reset values, so the item is left partly filled.
			reset();
			// Each failure logs the qualified field name with the error and returns that error
			// unchanged. Enclosing records log again as it passes up, so one bad id inside a
			// DataGame gives four lines: DataItem.id, DataCollections.items, DataWorld.collections
			// and DataGame.world.
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.id', " + err); return err;}
			if ((err = reader.ReadU32(ref list)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.list', " + err); return err;}
			if ((err = reader.ReadU32(ref player_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.player_id', " + err); return err;}
			if ((err = reader.ReadU32(ref level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.level', " + err); return err;}
			if ((err = reader.ReadU32(ref amount)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.amount', " + err); return err;}
			if ((err = reader.ReadU32(ref proto_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.proto_id', " + err); return err;}
			if ((err = reader.ReadU32(ref loot_level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.loot_level', " + err); return err;}
			if ((err = reader.ReadI32(ref extra_value_1)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.extra_value_1', " + err); return err;}
			if ((err = reader.ReadI32(ref extra_value_2)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.extra_value_2', " + err); return err;}
			// Each list is read as BeginArray, then its element count from GetArraySize, then that
			// many reads, then EndArray. A failure at GetArraySize or EndArray returns without a
			// log line, unlike the other steps.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.affix_ids', " + err); return err;}
			int affix_ids_count = 0;
			if ((err = reader.GetArraySize(ref affix_ids_count)) != MetaIoError.OK) return err;
			// Counts down, so the loop runs exactly affix_ids_count times: three reads for a count
			// of 3, none for 0 or a negative count. tmp is needed because a List element cannot be
			// passed by ref.
			for (; affix_ids_count > 0; --affix_ids_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.affix_ids', " + err); return err;}
				affix_ids.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.affix_levels', " + err); return err;}
			int affix_levels_count = 0;
			if ((err = reader.GetArraySize(ref affix_levels_count)) != MetaIoError.OK) return err;
			for (; affix_levels_count > 0; --affix_levels_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.affix_levels', " + err); return err;}
				affix_levels.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.affix_values', " + err); return err;}
			int affix_values_count = 0;
			if ((err = reader.GetArraySize(ref affix_values_count)) != MetaIoError.OK) return err;
			for (; affix_values_count > 0; --affix_values_count) {
				float tmp = 0;
				// Floats are read through a local float and then added, the same way as the two
				// uint lists above.
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataItem.affix_values', " + err); return err;}
				affix_values.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// Twelve top-level elements: the nine scalars and the three list arrays.
		/// </summary>
		public int getFieldsCount() { return 12; }
	}

	/// <summary>
	/// Has no fields, so it writes as BeginArray(0) followed by EndArray, and its read only enters
	/// and leaves one array. An absent array still reads as StructIsNull.
	/// </summary>
	public struct DataGameTrack : IMetaStruct {
		public static uint STATIC_CLASS_ID = 214778751u;
		public uint CLASS_ID() {return 214778751u;}
		public string CLASS_NAME() {return "DataGameTrack";}

		public void reset() {
		}
		/// <summary>
		/// Unboxes other as a DataGameTrack, so any other meta class throws InvalidCastException.
		/// With no fields to copy, copyFrom only runs the empty reset.
		/// </summary>
		public void copy(IMetaStruct other) {copyFrom((DataGameTrack) other);}
		public void copyFrom(DataGameTrack other) {
			reset();
		}
		public IMetaStruct clone() {
			DataGameTrack clone = new DataGameTrack();
			clone.copy(this);
			return clone;
		}
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		/// <summary>
		/// Zero elements, matching the empty writeFields and readFields.
		/// </summary>
		public int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// The same empty layout as DataGameTrack, but as a class. copy, clone, write, read,
	/// writeFields, readFields and getFieldsCount are virtual, while reset and copyFrom are not. A
	/// subclass that does not override clone gets a plain DataBooster back.
	/// </summary>
	public class DataBooster : IMetaStruct {
		public static uint STATIC_CLASS_ID = 77122556u;
		public uint CLASS_ID() {return 77122556u;}
		public string CLASS_NAME() {return "DataBooster";}

		public void reset() {
		}
		/// <summary>
		/// A reference cast, so another meta class throws InvalidCastException. A null other passes
		/// the cast and only resets this object, because copyFrom never reads other.
		/// </summary>
		public virtual void copy(IMetaStruct other) {copyFrom((DataBooster) other);}
		public void copyFrom(DataBooster other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataBooster clone = new DataBooster();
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
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			// An absent array gives StructIsNull, as in every record here, even though there are
			// no fields to read.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// Another record with no fields and the same virtual members as DataBooster. In the data it is
	/// an empty array.
	/// </summary>
	public class DataCompanion : IMetaStruct {
		public static uint STATIC_CLASS_ID = 220066179u;
		public uint CLASS_ID() {return 220066179u;}
		public string CLASS_NAME() {return "DataCompanion";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataCompanion) other);}
		public void copyFrom(DataCompanion other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataCompanion clone = new DataCompanion();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// Another record with no fields and the same virtual members as DataBooster. Copying, writing
	/// and reading all reduce to resetting and an empty array.
	/// </summary>
	public class DataFbId : IMetaStruct {
		public static uint STATIC_CLASS_ID = 95692455u;
		public uint CLASS_ID() {return 95692455u;}
		public string CLASS_NAME() {return "DataFbId";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataFbId) other);}
		public void copyFrom(DataFbId other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataFbId clone = new DataFbId();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// Holds one string field. The field initializer and reset both start it at string.Empty rather
	/// than null, so a new record and a reset one write the same value.
	/// </summary>
	public class DataLogin : IMetaStruct {
		public static uint STATIC_CLASS_ID = 17088846u;
		public uint CLASS_ID() {return 17088846u;}
		public string CLASS_NAME() {return "DataLogin";}
		public string ext_id = string.Empty;

		public void reset() {
			ext_id = string.Empty;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataLogin) other);}
		public void copyFrom(DataLogin other) {
			reset();
			// Strings are immutable, so sharing the reference already gives a full copy.
			ext_id = other.ext_id;
		}
		public virtual IMetaStruct clone() {
			DataLogin clone = new DataLogin();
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
			if ((err = writer.WriteString(ext_id)) != MetaIoError.OK) return err;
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
			reset();
			// ReadString fills ext_id directly through ref. If the read fails, the failure is
			// logged and returned, and the caller gets a DataLogin whose one field may hold no
			// usable value.
			if ((err = reader.ReadString(ref ext_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataLogin.ext_id', " + err); return err;}
			return err;
		}
		/// <summary>
		/// One element: [ext_id].
		/// </summary>
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// Written as [[ext_id], [[id, level, last_session_stamp, total_sessions, reg_time],
	/// [[items...], [dungeons...]], [player_id, level]]]. Each member writes its own nested array
	/// inside this one.
	/// </summary>
	public class DataGame : IMetaStruct {
		public static uint STATIC_CLASS_ID = 198293931u;
		public uint CLASS_ID() {return 198293931u;}
		public string CLASS_NAME() {return "DataGame";}
		/// <summary>
		/// Both members are created by their initializers, so a new DataGame never holds null
		/// members. reset replaces either one with a new object if it has been set to null.
		/// </summary>
		public DataLogin login = new DataLogin();
		public DataWorld world = new DataWorld();

		public void reset() {
			// Resets the existing login and world in place instead of replacing them, so other
			// references to those objects see the cleared values.
			if (login == null) login = new DataLogin(); else login.reset();
			if (world == null) world = new DataWorld(); else world.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataGame) other);}
		/// <summary>
		/// Copies member by member into this object's own login and world, so the result shares no
		/// mutable object with other. A null other.login throws NullReferenceException inside
		/// DataLogin.copyFrom.
		/// </summary>
		public void copyFrom(DataGame other) {
			reset();
			login.copyFrom(other.login);
			world.copyFrom(other.world);
		}
		public virtual IMetaStruct clone() {
			DataGame clone = new DataGame();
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
			// getFieldsCount counts the two members, not the values inside them, because each
			// member adds one nested array to this one.
			if ((err = login.write(writer)) != MetaIoError.OK) return err;
			if ((err = world.write(writer)) != MetaIoError.OK) return err;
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
			reset();
			// Reads in write order, login then world. A world array that is missing from the data
			// comes back as StructIsNull and is logged as DataGame.world before the error is
			// returned.
			if ((err = login.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataGame.login', " + err); return err;}
			if ((err = world.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataGame.world', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// A record with no fields. It writes as an empty array and reads by entering and leaving one
	/// array.
	/// </summary>
	public class DataGoldLog : IMetaStruct {
		public static uint STATIC_CLASS_ID = 28763364u;
		public uint CLASS_ID() {return 28763364u;}
		public string CLASS_NAME() {return "DataGoldLog";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataGoldLog) other);}
		public void copyFrom(DataGoldLog other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataGoldLog clone = new DataGoldLog();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// A record with no fields, handled exactly like DataGoldLog.
	/// </summary>
	public class DataPending : IMetaStruct {
		public static uint STATIC_CLASS_ID = 80851176u;
		public uint CLASS_ID() {return 80851176u;}
		public string CLASS_NAME() {return "DataPending";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataPending) other);}
		public void copyFrom(DataPending other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataPending clone = new DataPending();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// Five uint fields, each written as U32 in declaration order, so the data is [id, level,
	/// last_session_stamp, total_sessions, reg_time].
	/// </summary>
	public class DataPlayer : IMetaStruct {
		public static uint STATIC_CLASS_ID = 102842496u;
		public uint CLASS_ID() {return 102842496u;}
		public string CLASS_NAME() {return "DataPlayer";}
		/// <summary>
		/// The initial values equal what reset assigns, so a new DataPlayer and a reset one write
		/// identical data.
		/// </summary>
		public uint id = 0;
		public uint level = 0;
		public uint last_session_stamp = 0;
		public uint total_sessions = 0;
		public uint reg_time = 0;

		public void reset() {
			id = 0;
			level = 0;
			last_session_stamp = 0;
			total_sessions = 0;
			reg_time = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataPlayer) other);}
		/// <summary>
		/// All five fields are value types, so assigning them one by one makes an independent copy.
		/// </summary>
		public void copyFrom(DataPlayer other) {
			reset();
			id = other.id;
			level = other.level;
			last_session_stamp = other.last_session_stamp;
			total_sessions = other.total_sessions;
			reg_time = other.reg_time;
		}
		public virtual IMetaStruct clone() {
			DataPlayer clone = new DataPlayer();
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
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(last_session_stamp)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(total_sessions)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(reg_time)) != MetaIoError.OK) return err;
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
			reset();
			// A short player array fails at the first missing value with the reader's NotFound,
			// which is not turned into StructIsNull because it is a scalar read.
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPlayer.id', " + err); return err;}
			if ((err = reader.ReadU32(ref level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPlayer.level', " + err); return err;}
			if ((err = reader.ReadU32(ref last_session_stamp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPlayer.last_session_stamp', " + err); return err;}
			if ((err = reader.ReadU32(ref total_sessions)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPlayer.total_sessions', " + err); return err;}
			if ((err = reader.ReadU32(ref reg_time)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPlayer.reg_time', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Five elements, one per field.
		/// </summary>
		public virtual int getFieldsCount() { return 5; }
	}

	/// <summary>
	/// A record with no fields. Its data is an empty array and copying only resets it.
	/// </summary>
	public class DataPvpPossibleOutcomes : IMetaStruct {
		public static uint STATIC_CLASS_ID = 185263844u;
		public uint CLASS_ID() {return 185263844u;}
		public string CLASS_NAME() {return "DataPvpPossibleOutcomes";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataPvpPossibleOutcomes) other);}
		public void copyFrom(DataPvpPossibleOutcomes other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataPvpPossibleOutcomes clone = new DataPvpPossibleOutcomes();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// A record with no fields, handled like the other empty records.
	/// </summary>
	public class DataWall : IMetaStruct {
		public static uint STATIC_CLASS_ID = 139765585u;
		public uint CLASS_ID() {return 139765585u;}
		public string CLASS_NAME() {return "DataWall";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataWall) other);}
		public void copyFrom(DataWall other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataWall clone = new DataWall();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// A record with no fields. Its write, read and copy reduce to an empty array and an empty
	/// reset.
	/// </summary>
	public class DataDiff : IMetaStruct {
		public static uint STATIC_CLASS_ID = 126178956u;
		public uint CLASS_ID() {return 126178956u;}
		public string CLASS_NAME() {return "DataDiff";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataDiff) other);}
		public void copyFrom(DataDiff other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			DataDiff clone = new DataDiff();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// A value type made only of uint fields, so plain assignment already gives an independent
	/// copy. copyFrom produces the same result through the IMetaStruct path.
	/// </summary>
	public struct DataDungeon : IMetaStruct {
		public static uint STATIC_CLASS_ID = 21228993u;
		public uint CLASS_ID() {return 21228993u;}
		public string CLASS_NAME() {return "DataDungeon";}
		public uint id;
		public uint difficulty;
		public uint difficults_done;
		public uint curr_level;

		public void reset() {
			id = 0;
			difficulty = 0;
			difficults_done = 0;
			curr_level = 0;
		}
		public void copy(IMetaStruct other) {copyFrom((DataDungeon) other);}
		public void copyFrom(DataDungeon other) {
			reset();
			id = other.id;
			difficulty = other.difficulty;
			difficults_done = other.difficults_done;
			curr_level = other.curr_level;
		}
		public IMetaStruct clone() {
			DataDungeon clone = new DataDungeon();
			clone.copy(this);
			return clone;
		}
		/// <summary>
		/// Writes [id, difficulty, difficults_done, curr_level], all as U32.
		/// </summary>
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(difficulty)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(difficults_done)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(curr_level)) != MetaIoError.OK) return err;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataDungeon.id', " + err); return err;}
			if ((err = reader.ReadU32(ref difficulty)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataDungeon.difficulty', " + err); return err;}
			if ((err = reader.ReadU32(ref difficults_done)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataDungeon.difficults_done', " + err); return err;}
			if ((err = reader.ReadU32(ref curr_level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataDungeon.curr_level', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Four elements, one per field.
		/// </summary>
		public int getFieldsCount() { return 4; }
	}

	/// <summary>
	/// A value type stored by value inside DataWorld. It writes as [player_id, level].
	/// </summary>
	public struct DataPotionCraftLevel : IMetaStruct {
		public static uint STATIC_CLASS_ID = 106776263u;
		public uint CLASS_ID() {return 106776263u;}
		public string CLASS_NAME() {return "DataPotionCraftLevel";}
		public uint player_id;
		public uint level;

		public void reset() {
			player_id = 0;
			level = 0;
		}
		/// <summary>
		/// Unboxes other as a DataPotionCraftLevel. Any other meta class throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		public void copy(IMetaStruct other) {copyFrom((DataPotionCraftLevel) other);}
		public void copyFrom(DataPotionCraftLevel other) {
			reset();
			player_id = other.player_id;
			level = other.level;
		}
		public IMetaStruct clone() {
			DataPotionCraftLevel clone = new DataPotionCraftLevel();
			clone.copy(this);
			return clone;
		}
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(player_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref player_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPotionCraftLevel.player_id', " + err); return err;}
			if ((err = reader.ReadU32(ref level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataPotionCraftLevel.level', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Two elements: player_id and level.
		/// </summary>
		public int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// Holds lists of struct records. Writing, reading and copying go element by element, so each
	/// DataItem keeps affix lists of its own.
	/// </summary>
	public class DataCollections : IMetaStruct {
		public static uint STATIC_CLASS_ID = 155999494u;
		public uint CLASS_ID() {return 155999494u;}
		public string CLASS_NAME() {return "DataCollections";}
		public List<DataItem> items = new List<DataItem>();
		public List<DataDungeon> dungeons = new List<DataDungeon>();

		public void reset() {
			// Clears the lists in place if they exist, so other code holding these List objects
			// sees them empty. A null list is replaced with a new one.
			if (items == null) items = new List<DataItem>(); else items.Clear();
			if (dungeons == null) dungeons = new List<DataDungeon>(); else dungeons.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataCollections) other);}
		public void copyFrom(DataCollections other) {
			reset();
			// Each DataItem is rebuilt by calling copyFrom on a fresh default value, which gives
			// it new affix lists. Adding other.items[i] by assignment alone would leave both
			// collections sharing the same affix lists. Dungeons hold only uints but take the same
			// path.
			for (int i = 0; other.items != null && i < other.items.Count; ++i) { var tmp = default(DataItem); tmp.copyFrom(other.items[i]); items.Add(tmp); }
			for (int i = 0; other.dungeons != null && i < other.dungeons.Count; ++i) { var tmp = default(DataDungeon); tmp.copyFrom(other.dungeons[i]); dungeons.Add(tmp); }
		}
		public virtual IMetaStruct clone() {
			DataCollections clone = new DataCollections();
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
			if ((err = writer.BeginArray(items == null ? 0 : items.Count)) != MetaIoError.OK) return err;
			for (int i = 0; items != null && i < items.Count; ++i) {
				// items[i] yields a copy of the struct. write only reads its fields, so working on
				// the copy changes nothing.
				if ((err = items[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(dungeons == null ? 0 : dungeons.Count)) != MetaIoError.OK) return err;
			for (int i = 0; dungeons != null && i < dungeons.Count; ++i) {
				if ((err = dungeons[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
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
			reset();
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataCollections.items', " + err); return err;}
			int items_count = 0;
			if ((err = reader.GetArraySize(ref items_count)) != MetaIoError.OK) return err;
			for (; items_count > 0; --items_count) {
				// tmp starts as a default value with null lists. DataItem.read reaches readFields,
				// whose reset allocates those lists before any Add. Adding tmp stores a copy of
				// its scalars together with its list references.
				DataItem tmp = default(DataItem);
				// A failed element stops the whole read. Items already added stay in the list, and
				// the dungeons list stays empty from the reset.
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataCollections.items', " + err); return err;}
				items.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataCollections.dungeons', " + err); return err;}
			int dungeons_count = 0;
			if ((err = reader.GetArraySize(ref dungeons_count)) != MetaIoError.OK) return err;
			for (; dungeons_count > 0; --dungeons_count) {
				DataDungeon tmp = default(DataDungeon);
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataCollections.dungeons', " + err); return err;}
				dungeons.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// Two elements: the items array and the dungeons array.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// The player's world: the player, the collections of items and places, the potion craft level.
	/// </summary>
	public class DataWorld : IMetaStruct {
		public static uint STATIC_CLASS_ID = 180528285u;
		public uint CLASS_ID() {return 180528285u;}
		public string CLASS_NAME() {return "DataWorld";}
		/// <summary>
		/// player and collections are owned objects that are reset and copied in place.
		/// potion_craft_level is a struct held by value.
		/// </summary>
		public DataPlayer player = new DataPlayer();
		public DataCollections collections = new DataCollections();
		public DataPotionCraftLevel potion_craft_level = default(DataPotionCraftLevel);

		public void reset() {
			if (player == null) player = new DataPlayer(); else player.reset();
			if (collections == null) collections = new DataCollections(); else collections.reset();
			// This works only because potion_craft_level is a field. Calling reset, copyFrom or
			// read on a copy, such as a local variable or a property result, would leave the
			// stored value unchanged.
			potion_craft_level.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataWorld) other);}
		public void copyFrom(DataWorld other) {
			reset();
			player.copyFrom(other.player);
			collections.copyFrom(other.collections);
			// The player and collections are copied into this object's own instances, and the
			// struct is copied in place. No mutable object ends up shared with other.
			potion_craft_level.copyFrom(other.potion_craft_level);
		}
		public virtual IMetaStruct clone() {
			DataWorld clone = new DataWorld();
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
			// Three nested arrays in the order player, collections, potion_craft_level, which
			// getFieldsCount reports as 3.
			if ((err = player.write(writer)) != MetaIoError.OK) return err;
			if ((err = collections.write(writer)) != MetaIoError.OK) return err;
			if ((err = potion_craft_level.write(writer)) != MetaIoError.OK) return err;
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
			reset();
			if ((err = player.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataWorld.player', " + err); return err;}
			// For example, if the world array holds only two elements, player and collections read
			// fine. potion_craft_level.read then gets NotFound from BeginArray and returns
			// StructIsNull, and the line below logs DataWorld.potion_craft_level.
			if ((err = collections.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataWorld.collections', " + err); return err;}
			if ((err = potion_craft_level.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataWorld.potion_craft_level', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// A record with no fields. It writes as an empty array and has nothing to copy.
	/// </summary>
	public class NetChatMsg : IMetaStruct {
		public static uint STATIC_CLASS_ID = 111509724u;
		public uint CLASS_ID() {return 111509724u;}
		public string CLASS_NAME() {return "NetChatMsg";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((NetChatMsg) other);}
		public void copyFrom(NetChatMsg other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			NetChatMsg clone = new NetChatMsg();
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
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// One uint field, written as the one-element array [id]. The initializer and reset both set it
	/// to 0.
	/// </summary>
	public class DataRegion : IMetaStruct {
		public static uint STATIC_CLASS_ID = 209181203u;
		public uint CLASS_ID() {return 209181203u;}
		public string CLASS_NAME() {return "DataRegion";}
		public uint id = 0;

		public void reset() {
			id = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataRegion) other);}
		public void copyFrom(DataRegion other) {
			reset();
			id = other.id;
		}
		public virtual IMetaStruct clone() {
			DataRegion clone = new DataRegion();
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
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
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
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataRegion.id', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// The same single-id layout as DataRegion: [id] as U32, read back after a reset to 0.
	/// </summary>
	public class DataGate : IMetaStruct {
		public static uint STATIC_CLASS_ID = 161271475u;
		public uint CLASS_ID() {return 161271475u;}
		public string CLASS_NAME() {return "DataGate";}
		public uint id = 0;

		public void reset() {
			id = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataGate) other);}
		public void copyFrom(DataGate other) {
			reset();
			id = other.id;
		}
		public virtual IMetaStruct clone() {
			DataGate clone = new DataGate();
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
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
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
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataGate.id', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// The same single-id layout as DataRegion and DataGate, with its own class id for generic
	/// reads.
	/// </summary>
	public class DataTreasureSearchDungeon : IMetaStruct {
		public static uint STATIC_CLASS_ID = 258419477u;
		public uint CLASS_ID() {return 258419477u;}
		public string CLASS_NAME() {return "DataTreasureSearchDungeon";}
		public uint id = 0;

		public void reset() {
			id = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataTreasureSearchDungeon) other);}
		public void copyFrom(DataTreasureSearchDungeon other) {
			reset();
			id = other.id;
		}
		public virtual IMetaStruct clone() {
			DataTreasureSearchDungeon clone = new DataTreasureSearchDungeon();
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
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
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
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataTreasureSearchDungeon.id', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// A saved memory variable: its id and name, four numbers (stored at float precision) and a string.
	/// </summary>
	public class DataVar : IMetaStruct {
		public static uint STATIC_CLASS_ID = 175514230u;
		public uint CLASS_ID() {return 175514230u;}
		public string CLASS_NAME() {return "DataVar";}
		public uint player_id = 0;
		public uint id = 0;
		public string name = string.Empty;
		/// <summary>
		/// The four numbers are doubles in memory, but writeFields narrows each one to float. Only
		/// float precision survives a write and read round trip.
		/// </summary>
		public double x = 0;
		public double y = 0;
		public double z = 0;
		public double w = 0;
		public string s = string.Empty;

		public void reset() {
			player_id = 0;
			id = 0;
			name = string.Empty;
			x = 0;
			y = 0;
			z = 0;
			w = 0;
			s = string.Empty;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataVar) other);}
		public void copyFrom(DataVar other) {
			reset();
			player_id = other.player_id;
			id = other.id;
			name = other.name;
			x = other.x;
			y = other.y;
			z = other.z;
			w = other.w;
			s = other.s;
		}
		public virtual IMetaStruct clone() {
			DataVar clone = new DataVar();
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
			if ((err = writer.WriteU32(player_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(name)) != MetaIoError.OK) return err;
			// The (float) cast is where precision is lost: 0.1 is written as 0.1f and reads back
			// as 0.10000000149011612, and 16777217 reads back as 16777216 because a float carries
			// only 24 significant bits.
			if ((err = writer.WriteFloat((float)x)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)y)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)z)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)w)) != MetaIoError.OK) return err;
			// The data order is player_id, id, name, x, y, z, w, s, so the two strings sit on
			// either side of the four floats.
			if ((err = writer.WriteString(s)) != MetaIoError.OK) return err;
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
			reset();
			if ((err = reader.ReadU32(ref player_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.player_id', " + err); return err;}
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.id', " + err); return err;}
			if ((err = reader.ReadString(ref name)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.name', " + err); return err;}
			// ReadFloat needs a float passed by ref, so each number goes through a temporary and
			// is then widened to double. Widening is exact, so all loss happens at write time. If
			// this read fails, x keeps its reset value of 0.
			float x_conv = 0;
			if ((err = reader.ReadFloat(ref x_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.x', " + err); return err;}
			x = x_conv;
			float y_conv = 0;
			if ((err = reader.ReadFloat(ref y_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.y', " + err); return err;}
			y = y_conv;
			float z_conv = 0;
			if ((err = reader.ReadFloat(ref z_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.z', " + err); return err;}
			z = z_conv;
			float w_conv = 0;
			if ((err = reader.ReadFloat(ref w_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.w', " + err); return err;}
			w = w_conv;
			if ((err = reader.ReadString(ref s)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.s', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Eight elements, one per field, with each of the four numbers counted once as a float.
		/// </summary>
		public virtual int getFieldsCount() { return 8; }
	}
}

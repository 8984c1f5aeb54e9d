/*
 * Defines four record types that are written as ordered arrays through IDataWriter and rebuilt
 * from IDataReader. Every type follows the same cycle. reset clears it to defaults, copyFrom
 * resets and then copies, and clone fills a fresh instance through copy. write wraps writeFields
 * in an array sized by getFieldsCount, and read opens an array, calls readFields and closes it.
 * Fields are written without names, so reading must visit them in exactly the order writeFields
 * does. BitStatsReport holds a BitStatsSession and a BitStatsEvent, each written as its own inner
 * array, so a report is an array of two arrays.
 */
using System;
using System.Collections.Generic;


namespace game
{
	/// <summary>
	/// Being a struct, plain assignment copies the ten numbers but shares the two list references
	/// between copies; copyFrom is the path that gives the target its own lists with per-element
	/// copies.
	/// </summary>
	public struct BitStatsEvent : IMetaStruct
	{
		public UInt32 evnt;
		public UInt32 time_stamp;
		public UInt32 item_id;
		public UInt32 value;
		public UInt32 lvl;
		public UInt32 session;
		public UInt32 energy;
		public UInt32 real;
		public UInt32 bonus;
		public UInt32 moneys;
		/// <summary>
		/// Both lists are null on a default-constructed value until reset or readFields runs;
		/// writeFields treats a null list as an empty array.
		/// </summary>
		public List<DataStrParam> str_params;
		public List<DataIntParam> int_params;

		/// <summary>
		/// Returned by CLASS_ID; it is static and not readonly, so one value is shared by every
		/// instance and can be reassigned.
		/// </summary>
		public static UInt32 STATIC_CLASS_ID = ((UInt32)0x35443d4);

		public UInt32 CLASS_ID()
		{
			return STATIC_CLASS_ID;
		}

		public String CLASS_NAME()
		{
			return "BitStatsEvent";
		}

		/// <summary>
		/// Existing lists are cleared and reused rather than replaced, so after reset both lists
		/// are always non-null and empty; for a default value, reset allocates them.
		/// </summary>
		public void reset()
		{
			evnt = (UInt32)0;
			time_stamp = (UInt32)0;
			item_id = (UInt32)0;
			value = (UInt32)0;
			lvl = (UInt32)0;
			session = (UInt32)0;
			energy = (UInt32)0;
			real = (UInt32)0;
			bonus = (UInt32)0;
			moneys = (UInt32)0;
			if (str_params == null)
			{
				str_params = new List<DataStrParam>();
			}
			str_params.Clear();

			if (int_params == null)
			{
				int_params = new List<DataIntParam>();
			}
			int_params.Clear();

		}

		/// <summary>
		/// Unboxes other, so a different struct type throws InvalidCastException and a null
		/// argument throws NullReferenceException.
		/// </summary>
		public void copy(IMetaStruct other)
		{
			this.copyFrom((BitStatsEvent)other);
		}

		/// <summary>
		/// reset must come first, because it makes both of this value's lists exist before Add and
		/// clears entries from earlier use. A null list in other is skipped by the loop condition
		/// and yields an empty list here.
		/// </summary>
		public void copyFrom(BitStatsEvent other)
		{
			this.reset();
			evnt = other.evnt;
			time_stamp = other.time_stamp;
			item_id = other.item_id;
			value = other.value;
			lvl = other.lvl;
			session = other.session;
			energy = other.energy;
			real = other.real;
			bonus = other.bonus;
			moneys = other.moneys;
			for (int i1 = 0; other.str_params != null && i1 < other.str_params.Count; i1++)
			{
				var dst_0 = new DataStrParam();
				dst_0.copyFrom(other.str_params[i1]);
				this.str_params.Add(dst_0);
			}

			for (int i2 = 0; other.int_params != null && i2 < other.int_params.Count; i2++)
			{
				var dst_1 = new DataIntParam();
				dst_1.copyFrom(other.int_params[i2]);
				this.int_params.Add(dst_1);
			}

		}

		/// <summary>
		/// newInstance is a local struct filled through copy; returning it as IMetaStruct boxes the
		/// filled value.
		/// </summary>
		public IMetaStruct clone()
		{
			var newInstance = new BitStatsEvent();
			newInstance.copy(this);
			return newInstance;
		}

		/// <summary>
		/// The outer array length comes from getFieldsCount, which is 12 here: ten numbers plus the
		/// two list arrays, so it must change whenever writeFields changes.
		/// </summary>
		public MetaIoError write(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.BeginArray(getFieldsCount())) != MetaIoError.Ok)
				return error;

			if ((error = writeFields(writer)) != MetaIoError.Ok)
				return error;

			return writer.EndArray();
		}

		/// <summary>
		/// Each write stops at the first non-Ok result and returns it, so a failure leaves the
		/// writer holding partial output with arrays still open.
		/// </summary>
		public MetaIoError writeFields(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.WriteU32(evnt)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(time_stamp)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(item_id)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(value)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(lvl)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(session)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(energy)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(real)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(bonus)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(moneys)) != MetaIoError.Ok)
				return error;
			// Each list becomes a nested array that starts with its element count. A null list
			// writes a count of 0 and no elements, the same bytes as an empty list.
			if ((error = writer.BeginArray((str_params != null) ? str_params.Count : 0)) != MetaIoError.Ok)
				return error;
			for (int i3 = 0; (str_params != null && i3 < str_params.Count); i3++)
			{
				if ((error = str_params[i3].write(writer)) != MetaIoError.Ok)
					return error;
			}

			if ((error = writer.EndArray()) != MetaIoError.Ok)
				return error;
			if ((error = writer.BeginArray((int_params != null) ? int_params.Count : 0)) != MetaIoError.Ok)
				return error;
			for (int i4 = 0; (int_params != null && i4 < int_params.Count); i4++)
			{
				if ((error = int_params[i4].write(writer)) != MetaIoError.Ok)
					return error;
			}

			if ((error = writer.EndArray()) != MetaIoError.Ok)
				return error;
			return error;
		}

		/// <summary>
		/// A type mismatch at the very start is returned as ErrorNotArray, so callers can tell the
		/// value was not an array at all; any other error passes through unchanged.
		/// </summary>
		public MetaIoError read(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			error = reader.BeginArray();
			if (error != MetaIoError.Ok)
				return (error == MetaIoError.ErrorTypeMissmatch) ? MetaIoError.ErrorNotArray : error;

			if ((error = readFields(reader)) != MetaIoError.Ok)
				return error;

			if ((error = reader.EndArray()) != MetaIoError.Ok)
				return error;
			return error;
		}

		/// <summary>
		/// reset runs first so both lists are non-null before Capacity and Add are used. On a
		/// failure partway, fields read so far keep their values, later ones stay zero, and a list
		/// may be partly filled.
		/// </summary>
		public MetaIoError readFields(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			reset();
			if ((error = reader.ReadU32(ref this.evnt)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.evnt\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.time_stamp)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.time_stamp\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.item_id)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.item_id\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.value)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.value\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.lvl)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.lvl\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.session)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.session\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.energy)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.energy\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.real)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.real\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.bonus)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.bonus\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.moneys)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.moneys\', " + error);
				return error;
			}
			// The str_params array is opened here, and its size is then queried from the reader
			// instead of being read as a value.
			if ((error = reader.BeginArray()) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.str_params.BeginArray\', " + error);
				return error;
			}
			var str_params__sz = 0;
			if ((error = reader.GetArraySize(ref str_params__sz)) != MetaIoError.Ok)
				return error;
			// Capacity only grows. For example, a size of 3 on a freshly reset list with capacity
			// 0 raises it to 3 before any element is added.
			if (str_params.Capacity < str_params__sz)
				str_params.Capacity = str_params__sz;

			// The loop counts the size down to zero with one element read per pass. An element is
			// added only after its own read succeeds, so a failure keeps the earlier elements.
			for (; (str_params__sz > 0); str_params__sz--)
			{
				var item__str_params = new DataStrParam();
				if ((error = item__str_params.read(reader)) != MetaIoError.Ok)
				{
					MetaHelper.LogError("Failed read \'BitStatsEvent.str_params.[]\', " + error);
					return error;
				}
				this.str_params.Add(item__str_params);
			}

			if ((error = reader.EndArray()) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.str_params.EndArray\', " + error);
				return error;
			}
			if ((error = reader.BeginArray()) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.int_params.BeginArray\', " + error);
				return error;
			}
			var int_params__sz = 0;
			if ((error = reader.GetArraySize(ref int_params__sz)) != MetaIoError.Ok)
				return error;
			// Same capacity step as for str_params; a size of 0 skips both the resize and the
			// loop.
			if (int_params.Capacity < int_params__sz)
				int_params.Capacity = int_params__sz;

			for (; (int_params__sz > 0); int_params__sz--)
			{
				var item__int_params = new DataIntParam();
				if ((error = item__int_params.read(reader)) != MetaIoError.Ok)
				{
					MetaHelper.LogError("Failed read \'BitStatsEvent.int_params.[]\', " + error);
					return error;
				}
				this.int_params.Add(item__int_params);
			}

			if ((error = reader.EndArray()) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsEvent.int_params.EndArray\', " + error);
				return error;
			}
			return error;
		}

		/// <summary>
		/// Must equal the number of top-level writes in writeFields, which are ten WriteU32 calls
		/// and two arrays.
		/// </summary>
		public Int32 getFieldsCount()
		{
			return 12;
		}
	}
	/// <summary>
	/// Two strings and two numbers. Strings are immutable, so copying their references in copyFrom
	/// already gives an independent copy.
	/// </summary>
	public struct BitStatsSession : IMetaStruct
	{
		public String id;
		public UInt32 return_day;
		public UInt32 reg_time;
		public String referal;
		public static UInt32 STATIC_CLASS_ID = ((UInt32)0xb565e2f);

		public UInt32 CLASS_ID()
		{
			return STATIC_CLASS_ID;
		}

		public String CLASS_NAME()
		{
			return "BitStatsSession";
		}

		/// <summary>
		/// Strings reset to String.Empty, not null, so a reset value writes empty strings.
		/// </summary>
		public void reset()
		{
			id = String.Empty;
			return_day = (UInt32)0;
			reg_time = (UInt32)0;
			referal = String.Empty;
		}

		public void copy(IMetaStruct other)
		{
			this.copyFrom((BitStatsSession)other);
		}

		public void copyFrom(BitStatsSession other)
		{
			this.reset();
			id = other.id;
			return_day = other.return_day;
			reg_time = other.reg_time;
			referal = other.referal;
		}

		public IMetaStruct clone()
		{
			var newInstance = new BitStatsSession();
			newInstance.copy(this);
			return newInstance;
		}

		public MetaIoError write(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.BeginArray(getFieldsCount())) != MetaIoError.Ok)
				return error;

			if ((error = writeFields(writer)) != MetaIoError.Ok)
				return error;

			return writer.EndArray();
		}

		/// <summary>
		/// Writes id, return_day, reg_time and referal in that order, which readFields repeats and
		/// getFieldsCount counts as 4.
		/// </summary>
		public MetaIoError writeFields(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.WriteString(id)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(return_day)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(reg_time)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteString(referal)) != MetaIoError.Ok)
				return error;
			return error;
		}

		public MetaIoError read(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			error = reader.BeginArray();
			if (error != MetaIoError.Ok)
				return (error == MetaIoError.ErrorTypeMissmatch) ? MetaIoError.ErrorNotArray : error;

			if ((error = readFields(reader)) != MetaIoError.Ok)
				return error;

			if ((error = reader.EndArray()) != MetaIoError.Ok)
				return error;
			return error;
		}

		public MetaIoError readFields(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			reset();
			if ((error = reader.ReadString(ref this.id)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsSession.id\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.return_day)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsSession.return_day\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.reg_time)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsSession.reg_time\', " + error);
				return error;
			}
			if ((error = reader.ReadString(ref this.referal)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsSession.referal\', " + error);
				return error;
			}
			return error;
		}

		public Int32 getFieldsCount()
		{
			return 4;
		}
	}
	/// <summary>
	/// The session and event are stored by value inside the report, so calls on them change the
	/// report's own copies.
	/// </summary>
	public struct BitStatsReport : IMetaStruct
	{
		public BitStatsSession session;
		public BitStatsEvent evnt;
		public static UInt32 STATIC_CLASS_ID = ((UInt32)0xd7bad4b);

		public UInt32 CLASS_ID()
		{
			return STATIC_CLASS_ID;
		}

		public String CLASS_NAME()
		{
			return "BitStatsReport";
		}

		/// <summary>
		/// Resets both nested structs in place; the event reset allocates or clears its two lists.
		/// </summary>
		public void reset()
		{
			session.reset();
			evnt.reset();
		}

		public void copy(IMetaStruct other)
		{
			this.copyFrom((BitStatsReport)other);
		}

		/// <summary>
		/// Hands off to each nested copyFrom so the event's lists are rebuilt element by element
		/// rather than shared with other.
		/// </summary>
		public void copyFrom(BitStatsReport other)
		{
			this.reset();
			session.copyFrom(other.session);
			evnt.copyFrom(other.evnt);
		}

		public IMetaStruct clone()
		{
			var newInstance = new BitStatsReport();
			newInstance.copy(this);
			return newInstance;
		}

		public MetaIoError write(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.BeginArray(getFieldsCount())) != MetaIoError.Ok)
				return error;

			if ((error = writeFields(writer)) != MetaIoError.Ok)
				return error;

			return writer.EndArray();
		}

		/// <summary>
		/// Each nested value writes through its own write, so it appears as an inner array with its
		/// own length. These two inner arrays are the 2 counted by getFieldsCount.
		/// </summary>
		public MetaIoError writeFields(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = session.write(writer)) != MetaIoError.Ok)
				return error;
			if ((error = evnt.write(writer)) != MetaIoError.Ok)
				return error;
			return error;
		}

		public MetaIoError read(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			error = reader.BeginArray();
			if (error != MetaIoError.Ok)
				return (error == MetaIoError.ErrorTypeMissmatch) ? MetaIoError.ErrorNotArray : error;

			if ((error = readFields(reader)) != MetaIoError.Ok)
				return error;

			if ((error = reader.EndArray()) != MetaIoError.Ok)
				return error;
			return error;
		}

		/// <summary>
		/// A nested read already maps a type mismatch at its start to ErrorNotArray; this method
		/// adds a log line naming the field and returns the error unchanged.
		/// </summary>
		public MetaIoError readFields(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			reset();
			if ((error = session.read(reader)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsReport.session\', " + error);
				return error;
			}
			if ((error = evnt.read(reader)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'BitStatsReport.evnt\', " + error);
				return error;
			}
			return error;
		}

		public Int32 getFieldsCount()
		{
			return 2;
		}
	}
	/// <summary>
	/// A class whose members are virtual, unlike the structs above. copyFrom is not virtual, and
	/// copy casts its argument to DataStatsClientConfig. server_offset is the only signed field and
	/// uses I32 reads and writes.
	/// </summary>
	public class DataStatsClientConfig : IMetaStruct
	{
		public Int32 server_offset;
		public UInt32 reg_stamp;
		public UInt32 last_level;
		public UInt32 last_stamp;

		public static UInt32 STATIC_CLASS_ID = ((UInt32)0x353885);

		public UInt32 CLASS_ID()
		{
			return STATIC_CLASS_ID;
		}

		public String CLASS_NAME()
		{
			return "DataStatsClientConfig";
		}

		public void reset()
		{
			server_offset = (Int32)0;
			reg_stamp = (UInt32)0;
			last_level = (UInt32)0;
			last_stamp = (UInt32)0;
		}

		/// <summary>
		/// A derived instance passes the cast, but only the four fields declared here are copied.
		/// </summary>
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((DataStatsClientConfig)other);
		}

		public void copyFrom(DataStatsClientConfig other)
		{
			this.reset();
			server_offset = other.server_offset;
			reg_stamp = other.reg_stamp;
			last_level = other.last_level;
			last_stamp = other.last_stamp;
		}

		/// <summary>
		/// Always constructs a DataStatsClientConfig, so unless a subclass overrides clone, the
		/// copy has this base type.
		/// </summary>
		public virtual IMetaStruct clone()
		{
			var newInstance = new DataStatsClientConfig();
			newInstance.copy(this);
			return newInstance;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.BeginArray(getFieldsCount())) != MetaIoError.Ok)
				return error;

			if ((error = writeFields(writer)) != MetaIoError.Ok)
				return error;

			return writer.EndArray();
		}

		/// <summary>
		/// Always writes all four fields, although readFields accepts data that ends before
		/// last_level or last_stamp.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			var error = MetaIoError.Ok;
			if ((error = writer.WriteI32(server_offset)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(reg_stamp)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(last_level)) != MetaIoError.Ok)
				return error;
			if ((error = writer.WriteU32(last_stamp)) != MetaIoError.Ok)
				return error;
			return error;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			error = reader.BeginArray();
			if (error != MetaIoError.Ok)
				return (error == MetaIoError.ErrorTypeMissmatch) ? MetaIoError.ErrorNotArray : error;

			if ((error = readFields(reader)) != MetaIoError.Ok)
				return error;

			if ((error = reader.EndArray()) != MetaIoError.Ok)
				return error;
			return error;
		}

		/// <summary>
		/// reset first zeroes every field, so any field left unread keeps 0.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			var error = MetaIoError.Ok;
			reset();
			if ((error = reader.ReadI32(ref this.server_offset)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'DataStatsClientConfig.server_offset\', " + error);
				return error;
			}
			if ((error = reader.ReadU32(ref this.reg_stamp)) != MetaIoError.Ok)
			{
				MetaHelper.LogError("Failed read \'DataStatsClientConfig.reg_stamp\', " + error);
				return error;
			}
			// last_level and last_stamp are optional. A type mismatch on either is logged as a
			// warning, and readFields returns Ok at once, skipping any later field. For example, a
			// mismatch on last_level leaves last_level and last_stamp at 0 and still succeeds,
			// after which read calls EndArray. Any other error is logged and returned as a
			// failure.
			if ((error = reader.ReadU32(ref this.last_level)) != MetaIoError.Ok)
			{
				if (error == MetaIoError.ErrorTypeMissmatch)
				{
					MetaHelper.LogWarn("Missing optional field\'DataStatsClientConfig.last_level\'");
					return MetaIoError.Ok;
				}
				else
				{
					MetaHelper.LogError("Failed read \'DataStatsClientConfig.last_level\', " + error);
					return error;
				}
			}
			if ((error = reader.ReadU32(ref this.last_stamp)) != MetaIoError.Ok)
			{
				if (error == MetaIoError.ErrorTypeMissmatch)
				{
					MetaHelper.LogWarn("Missing optional field\'DataStatsClientConfig.last_stamp\'");
					return MetaIoError.Ok;
				}
				else
				{
					MetaHelper.LogError("Failed read \'DataStatsClientConfig.last_stamp\', " + error);
					return error;
				}
			}
			return error;
		}

		/// <summary>
		/// Also sets the outer array length used by write, so it has to match the four writes in
		/// writeFields.
		/// </summary>
		public virtual Int32 getFieldsCount()
		{
			return 4;
		}
	}
}

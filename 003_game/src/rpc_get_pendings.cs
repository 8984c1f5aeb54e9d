/*
 * Defines three message types that write themselves into a positional array through IDataWriter
 * and read themselves back through IDataReader. Two are request shapes that each carry one string.
 * The third is a response carrying a status code, a list of DataPending entries, a DataWorld and a
 * version number. Each type writes its fields in declaration order inside an array sized by
 * getFieldsCount and reads them back in that same order, so field order is the wire contract.
 * Reads reset the object first, copies deep-copy nested structures, and the response accepts
 * payloads that stop before its world or version field.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace game
{
	/// <summary>
	/// Request holding one string; write emits an outer array of length 1 that contains only that
	/// string.
	/// </summary>
	public class RPC_REQ_GET_PENDINGS : IMetaStruct
	{
		public string ticket = string.Empty;

		public RPC_REQ_GET_PENDINGS() { }

		/// <summary>
		/// Must equal the literal returned by CLASS_ID, which does not read this field, so the two
		/// have to be changed together.
		/// </summary>
		public static uint STATIC_CLASS_ID = 67936811;

		public uint CLASS_ID()
		{
			return 67936811;
		}

		public string CLASS_NAME()
		{
			return "RPC_REQ_GET_PENDINGS";
		}

		public void reset()
		{
			ticket = string.Empty;
		}

		/// <summary>
		/// Casts before copying, so passing any other IMetaStruct type throws InvalidCastException.
		/// </summary>
		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_GET_PENDINGS)other);
		}

		public void copyFrom(RPC_REQ_GET_PENDINGS other)
		{
			reset();
			ticket = other.ticket;
		}

		/// <summary>
		/// Builds a fresh instance and copies into it; the only thing shared with the source is the
		/// immutable ticket string.
		/// </summary>
		public virtual IMetaStruct clone()
		{
			RPC_REQ_GET_PENDINGS inst = new RPC_REQ_GET_PENDINGS();
			inst.copy(this);
			return inst;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			// The outer array length comes from getFieldsCount, so adding a field means updating
			// both writeFields and that count.
			MetaIoError err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.OK) { return err; }
			err = writeFields(writer);
			if (err != MetaIoError.OK) { return err; }
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			err = reader.BeginArray();
			// END_OF_LIST at the opening array is reported as MISSING_FIELD, which lets a parent
			// reading this as a nested field tell an absent struct from a malformed one.
			if (err != MetaIoError.OK) { return err == MetaIoError.END_OF_LIST ? MetaIoError.MISSING_FIELD : err; }
			err = readFields(reader);
			if (err != MetaIoError.OK) { return err; }
			err = reader.EndArray();
			if (err != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			// Fields are cleared before reading, so values from a previously read message never
			// carry over into this one.
			reset();
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_PENDINGS.ticket', " + err);
				return err;
			}
			return err;
		}

		public virtual int getFieldsCount()
		{
			return 1;
		}
	}
	/// <summary>
	/// Response whose wire order is error, items, world, version, matching getFieldsCount of 4.
	/// </summary>
	public class RPC_RSP_GET_PENDINGS : IMetaStruct
	{
		public EnumRpcError error;
		public uint version;
		/// <summary>
		/// Initialized here and re-created by reset if null, so readFields and copyFrom can add to
		/// it without a null check.
		/// </summary>
		public List<DataPending> items = new List<DataPending>();
		public DataWorld world = new DataWorld();

		public RPC_RSP_GET_PENDINGS() { }

		public static uint STATIC_CLASS_ID = 261818592;

		public uint CLASS_ID()
		{
			return 261818592;
		}

		public string CLASS_NAME()
		{
			return "RPC_RSP_GET_PENDINGS";
		}

		public void reset()
		{
			// SUCCESS is the status after reset, so a response that was never read, or failed
			// before its status was read, reports success.
			error = EnumRpcError.SUCCESS;
			if(items == null) 
			{
				items = new List<DataPending>();
			}
			items.Clear();
			if(world == null)
			{
				world = new DataWorld();
			}
			world.reset();
			version = 0;
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_GET_PENDINGS)other);
		}

		public void copyFrom(RPC_RSP_GET_PENDINGS other)
		{
			reset();
			error = other.error;
			// Each element is copied into a new DataPending, so later edits to the source entries
			// do not reach this copy; a null source list yields an empty list.
			for (int i = 0; other.items != null && i < other.items.Count; i++)
			{
				DataPending obj = new DataPending();
				obj.copyFrom(other.items[i]);
				items.Add(obj);
			}
			world.copyFrom(other.world);
			version = other.version;
		}

		public virtual IMetaStruct clone()
		{
			RPC_RSP_GET_PENDINGS inst = new RPC_RSP_GET_PENDINGS();
			inst.copy(this);
			return inst;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.OK) { return err; }
			err = writeFields(writer);
			if (err != MetaIoError.OK) { return err; }
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteI32((int)error)) != MetaIoError.OK) { return err; }
			// A null list writes as an empty inner array. Example: two entries write
			// BeginArray(2), two nested DataPending arrays, then EndArray.
			if ((err = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.OK) { return err; }
			for (int i = 0; items != null && i < items.Count; i++)
			{
				if ((err = items[i].write(writer)) != MetaIoError.OK) { return err; }
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) { return err; }
			if ((err = world.write(writer)) != MetaIoError.OK) { return err; }
			if ((err = writer.WriteU32(version)) != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) { return err == MetaIoError.END_OF_LIST ? MetaIoError.MISSING_FIELD : err; }
			err = readFields(reader);
			if (err != MetaIoError.OK) { return err; }
			err = reader.EndArray();
			if (err != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			reset();
			// ReadI32 fills an int, which is then cast to the enum; the cast accepts any integer,
			// including values not named in EnumRpcError.
			int i_error = 0;
			if ((err = reader.ReadI32(ref i_error)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS.error', " + err);
				return err;
			}
			error = (EnumRpcError)i_error;
			if ((err = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS.items.BeginArray', " + err);
				return err;
			}
			int countitems = 0;
			// The declared element count drives the loop; capacity is raised once up front to
			// avoid repeated growth, and a zero or negative count reads no elements.
			err = reader.GetArraySize(ref countitems);
			if (err != MetaIoError.OK) { return err; }
			if(items.Capacity < countitems)
			{
				items.Capacity = countitems;
			}
			while (countitems > 0)
			{
				DataPending a = new DataPending();
				// A failing element aborts the whole read; elements already added stay in items.
				if ((err = a.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS.items.[]', " + err);
					return err;
				}
				items.Add(a);
				--countitems;
			}
			if ((err = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS.items.EndArray', " + err);
				return err;
			}
			if ((err = world.read(reader)) != MetaIoError.OK)
			{
				// world is optional: if the list ended before it, readFields stops here with OK
				// and leaves world and version at their reset values. Example: a payload of only
				// [error, items] reads as a reset world and version 0.
				if(err == MetaIoError.MISSING_FIELD)
				{
					MetaHelper.LogWarn("Missing optional field'RPC_RSP_GET_PENDINGS.world'");
					return MetaIoError.OK;
				}
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS.world', " + err);
				return err;
			}
			if ((err = reader.ReadU32(ref version)) != MetaIoError.OK)
			{
				// version is optional only at the end of the list, so a three-field payload reads
				// with version 0, while any other read error still fails.
				if(err == MetaIoError.END_OF_LIST)
				{
					MetaHelper.LogWarn("Missing optional field'RPC_RSP_GET_PENDINGS.version'");
					return MetaIoError.OK;
				}
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS.version', " + err);
				return err;
			}
			return err;
		}

		public virtual int getFieldsCount()
		{
			return 4;
		}
	}
	/// <summary>
	/// Same one-string layout as RPC_REQ_GET_PENDINGS; on the wire the two differ only by class id
	/// and name.
	/// </summary>
	public class RPC_REQ_GET_PENDINGS_2 : IMetaStruct
	{
		public string ticket = string.Empty;

		public RPC_REQ_GET_PENDINGS_2() { }

		public static uint STATIC_CLASS_ID = 176519493;

		public uint CLASS_ID()
		{
			return 176519493;
		}

		public string CLASS_NAME()
		{
			return "RPC_REQ_GET_PENDINGS_2";
		}

		public void reset()
		{
			ticket = string.Empty;
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_GET_PENDINGS_2)other);
		}

		public void copyFrom(RPC_REQ_GET_PENDINGS_2 other)
		{
			reset();
			ticket = other.ticket;
		}

		public virtual IMetaStruct clone()
		{
			RPC_REQ_GET_PENDINGS_2 inst = new RPC_REQ_GET_PENDINGS_2();
			inst.copy(this);
			return inst;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.OK) { return err; }
			err = writeFields(writer);
			if (err != MetaIoError.OK) { return err; }
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) { return err == MetaIoError.END_OF_LIST ? MetaIoError.MISSING_FIELD : err; }
			err = readFields(reader);
			if (err != MetaIoError.OK) { return err; }
			err = reader.EndArray();
			if (err != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_PENDINGS_2.ticket', " + err);
				return err;
			}
			return err;
		}

		public virtual int getFieldsCount()
		{
			return 1;
		}
	}
}

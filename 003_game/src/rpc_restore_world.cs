/*
 * Defines the request and response for restoring a world: the request carries one string, and the
 * response carries a status code, a DataWorld and a version number. Both write their fields in
 * order inside an array sized by getFieldsCount and read them back in that order after reset.
 * Unlike the pendings response, every field of this response is required, so a short payload fails
 * instead of falling back to defaults.
 */
using System.Runtime.CompilerServices;

namespace game
{
	/// <summary>
	/// One-string request; its outer array has length 1.
	/// </summary>
	public class RPC_REQ_RESTORE_WORLD : IMetaStruct
	{
		public string ticket = string.Empty;

		public RPC_REQ_RESTORE_WORLD() { }

		public static uint STATIC_CLASS_ID = 158488296;

		public uint CLASS_ID()
		{
			return 158488296;
		}

		public string CLASS_NAME()
		{
			return "RPC_REQ_RESTORE_WORLD";
		}

		public void reset()
		{
			ticket = string.Empty;
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_RESTORE_WORLD)other);
		}

		public void copyFrom(RPC_REQ_RESTORE_WORLD other)
		{
			reset();
			ticket = other.ticket;
		}

		public virtual IMetaStruct clone()
		{
			RPC_REQ_RESTORE_WORLD inst = new RPC_REQ_RESTORE_WORLD();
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
				MetaHelper.LogError("Failed read 'RPC_REQ_RESTORE_WORLD.ticket', " + err);
				return err;
			}
			return err;
		}

		public virtual int getFieldsCount()
		{
			return 1;
		}
	}
	public class RPC_RSP_RESTORE_WORLD : IMetaStruct
	{
		/// <summary>
		/// Written as I32 ahead of data; on read the raw integer is cast back, so any value is
		/// accepted.
		/// </summary>
		public EnumRpcError error;
		public uint version;
		/// <summary>
		/// Created with the instance and re-created by reset if null, so copyFrom and readFields
		/// can call into it directly.
		/// </summary>
		public DataWorld data = new DataWorld();

		public RPC_RSP_RESTORE_WORLD() { }

		public static uint STATIC_CLASS_ID = 88070778;

		public uint CLASS_ID()
		{
			return 88070778;
		}

		public string CLASS_NAME()
		{
			return "RPC_RSP_RESTORE_WORLD";
		}

		public void reset()
		{
			error = EnumRpcError.SUCCESS;
			if(data == null)
			{
				data = new DataWorld();
			}
			data.reset();
			version = 0;
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_RESTORE_WORLD)other);
		}

		public void copyFrom(RPC_RSP_RESTORE_WORLD other)
		{
			reset();
			error = other.error;
			// Copies into the existing DataWorld instead of taking the source's reference, so
			// source and copy keep separate DataWorld objects.
			data.copyFrom(other.data);
			version = other.version;
		}

		public virtual IMetaStruct clone()
		{
			RPC_RSP_RESTORE_WORLD inst = new RPC_RSP_RESTORE_WORLD();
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
			// Example order inside BeginArray(3): WriteI32(error), the nested DataWorld array,
			// then WriteU32(version).
			if ((err = writer.WriteI32((int)error)) != MetaIoError.OK) { return err; }
			if ((err = data.write(writer)) != MetaIoError.OK) { return err; }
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
			int i_error = 0;
			if ((err = reader.ReadI32(ref i_error)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_WORLD.error', " + err);
				return err;
			}
			error = (EnumRpcError)i_error;
			// A MISSING_FIELD from data is logged as an error and returned; it is not accepted as
			// optional here.
			if ((err = data.read(reader)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_WORLD.data', " + err);
				return err;
			}
			// version is required too, so END_OF_LIST here fails the whole read instead of
			// defaulting.
			if ((err = reader.ReadU32(ref version)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_WORLD.version', " + err);
				return err;
			}
			return err;
		}

		/// <summary>
		/// Must stay 3 to match the three values writeFields emits.
		/// </summary>
		public virtual int getFieldsCount()
		{
			return 3;
		}
	}
}

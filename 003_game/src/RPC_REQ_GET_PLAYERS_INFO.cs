/*
 * Holds a request made of a ticket string, a list of soc_ids strings and a soc_nets number. It is
 * written to an IDataWriter and read from an IDataReader as one array of three items in that fixed
 * order. write and read add the outer array around writeFields and readFields. readFields resets
 * first, so an optional value that is absent keeps its default. copyFrom and clone put the same
 * strings into this object's own list.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_REQ_GET_PLAYERS_INFO

	public class RPC_REQ_GET_PLAYERS_INFO : IMetaStruct {
		public static uint STATIC_CLASS_ID = 7878912;
		/// <summary>
		/// CLASS_ID returns the literal rather than reading STATIC_CLASS_ID, so the two numbers
		/// must be changed together.
		/// </summary>
		public uint CLASS_ID() {return 7878912u;}
		public string CLASS_NAME() {return "RPC_REQ_GET_PLAYERS_INFO";}
		public System.String ticket = string.Empty;
		public System.Collections.Generic.List<System.String> soc_ids = new System.Collections.Generic.List<System.String>();
		/// <summary>
		/// Holds 1 after construction, after reset, and after a read where soc_nets is missing.
		/// </summary>
		public uint soc_nets = 1;

		public void reset() {
			this.ticket = string.Empty;
			// A null list is recreated here so the later Add calls in copyFrom and readFields have
			// a list to use.
			if (this.soc_ids == null) this.soc_ids = new System.Collections.Generic.List<System.String>();
			this.soc_ids.Clear();
			this.soc_nets = 1;
		}
		/// <summary>
		/// The cast throws InvalidCastException when other is a different message type.
		/// </summary>
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_REQ_GET_PLAYERS_INFO) other);}
		public void copyFrom(RPC_REQ_GET_PLAYERS_INFO other) {
			reset();
			this.ticket = other.ticket;
			for (int i = 0; other.soc_ids != null && i < other.soc_ids.Count; ++i) soc_ids.Add(other.soc_ids[i]);
			this.soc_nets = other.soc_nets;
		}
		public virtual IMetaStruct clone() {
			RPC_REQ_GET_PLAYERS_INFO clone = new RPC_REQ_GET_PLAYERS_INFO();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			// The count passed here must match the items writeFields emits; for example soc_ids
			// ["a","b"] with soc_nets 1 is written as [ticket, ["a","b"], 1] under a count of 3.
			if ((err = writer.BeginArray( getFieldsCount() )) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			{ if ((err = writer.WriteString( ticket )) != MetaIoError.OK) return err; }
			{ if ((err = writer.BeginArray( soc_ids != null ? soc_ids.Count : 0 )) != MetaIoError.OK) return err; for (int i = 0; soc_ids != null && i < soc_ids.Count; ++i) { if ((err = writer.WriteString(soc_ids[i])) != MetaIoError.OK) return err; } if ((err = writer.EndArray()) != MetaIoError.OK) return err; }
			{ if ((err = writer.WriteU32( soc_nets )) != MetaIoError.OK) return err; }
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// A missing outer array is reported as MissingRequiredField rather than NotFound.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.MissingRequiredField : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO.ticket', " + err); return err;}
			{if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO.soc_ids.BeginArray', " + err); return err;}
				int size = 0;
				if ((err = reader.GetArraySize(ref size)) != MetaIoError.OK) return err;
				// A size of zero or less leaves the list empty and skips the loop.
				if (soc_ids.Capacity < size) soc_ids.Capacity = size;
				while (size > 0) {
					System.String value = string.Empty;
					if ((err = reader.ReadString(ref value)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO.soc_ids.[]', " + err); return err;}
					soc_ids.Add(value); --size;
				}
				if ((err = reader.EndArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO.soc_ids.EndArray', " + err); return err;}
			}
			// soc_nets is optional: NotFound only logs a warning and still returns OK, and reset
			// has already set it to 1.
			if ((err = reader.ReadU32(ref soc_nets)) != MetaIoError.OK) { if (err == MetaIoError.NotFound) {MetaHelper.LogWarn("Missing optional field'RPC_REQ_GET_PLAYERS_INFO.soc_nets'"); return MetaIoError.OK;} MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO.soc_nets', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 3; }
	}
}

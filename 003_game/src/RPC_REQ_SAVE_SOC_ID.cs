/*
 * Holds a request of two strings, ticket and soc_id, and an id_kind number, written and read as a
 * flat array of three items in that order. Both strings are required on read. id_kind may be
 * missing, and then it keeps the value 1 set by reset.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_REQ_SAVE_SOC_ID

	public class RPC_REQ_SAVE_SOC_ID : IMetaStruct {
		public static uint STATIC_CLASS_ID = 239051414;
		public uint CLASS_ID() {return 239051414u;}
		public string CLASS_NAME() {return "RPC_REQ_SAVE_SOC_ID";}
		public System.String ticket = string.Empty;
		public System.String soc_id = string.Empty;
		/// <summary>
		/// 1 is the default both at construction and in reset, so a missing id_kind reads back as
		/// 1.
		/// </summary>
		public uint id_kind = 1;

		public void reset() {
			this.ticket = string.Empty;
			this.soc_id = string.Empty;
			this.id_kind = 1;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_REQ_SAVE_SOC_ID) other);}
		/// <summary>
		/// All three fields are strings or value types, so assigning them directly leaves no
		/// mutable state shared with other.
		/// </summary>
		public void copyFrom(RPC_REQ_SAVE_SOC_ID other) {
			reset();
			this.ticket = other.ticket;
			this.soc_id = other.soc_id;
			this.id_kind = other.id_kind;
		}
		public virtual IMetaStruct clone() {
			RPC_REQ_SAVE_SOC_ID clone = new RPC_REQ_SAVE_SOC_ID();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray( getFieldsCount() )) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			{ if ((err = writer.WriteString( ticket )) != MetaIoError.OK) return err; }
			{ if ((err = writer.WriteString( soc_id )) != MetaIoError.OK) return err; }
			{ if ((err = writer.WriteU32( id_kind )) != MetaIoError.OK) return err; }
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// A missing outer array maps to MissingRequiredField.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.MissingRequiredField : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_SOC_ID.ticket', " + err); return err;}
			if ((err = reader.ReadString(ref soc_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_SOC_ID.soc_id', " + err); return err;}
			// On NotFound the method logs a warning and returns OK, ending the read with id_kind
			// still 1; any other error is logged and returned.
			if ((err = reader.ReadU32(ref id_kind)) != MetaIoError.OK) { if (err == MetaIoError.NotFound) {MetaHelper.LogWarn("Missing optional field'RPC_REQ_SAVE_SOC_ID.id_kind'"); return MetaIoError.OK;} MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_SOC_ID.id_kind', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Matches the WriteString, WriteString and WriteU32 calls in writeFields.
		/// </summary>
		public virtual int getFieldsCount() { return 3; }
	}
}

/*
 * Holds a response of an EnumRpcError code and an unsigned version, written as a two-item array:
 * the error as a signed 32-bit integer, then the version. Both fields are required on read.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_RSP_SAVE_WORLD_DIFF

	public class RPC_RSP_SAVE_WORLD_DIFF : IMetaStruct {
		public static uint STATIC_CLASS_ID = 222330905;
		public uint CLASS_ID() {return 222330905u;}
		public string CLASS_NAME() {return "RPC_RSP_SAVE_WORLD_DIFF";}
		/// <summary>
		/// Holds SUCCESS after construction and after reset.
		/// </summary>
		public EnumRpcError error = EnumRpcError.SUCCESS;
		public uint version = 0;

		public void reset() {
			this.error = EnumRpcError.SUCCESS;
			this.version = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_RSP_SAVE_WORLD_DIFF) other);}
		public void copyFrom(RPC_RSP_SAVE_WORLD_DIFF other) {
			reset();
			this.error = other.error;
			this.version = other.version;
		}
		public virtual IMetaStruct clone() {
			RPC_RSP_SAVE_WORLD_DIFF clone = new RPC_RSP_SAVE_WORLD_DIFF();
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
		/// <summary>
		/// The enum is written through an int cast, so its numeric values must stay the same on
		/// both sides.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			{ if ((err = writer.WriteI32( (int) error )) != MetaIoError.OK) return err; }
			{ if ((err = writer.WriteU32( version )) != MetaIoError.OK) return err; }
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.MissingRequiredField : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			// The error is read into an int first because ReadI32 takes an int by ref; the cast
			// that follows accepts any value, including ones EnumRpcError does not name.
			int errorAsInt = 0;
			if ((err = reader.ReadI32(ref errorAsInt)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_SAVE_WORLD_DIFF.error', " + err); return err;}
			error = (EnumRpcError) errorAsInt;
			// If this read fails, the error is returned after error has already been set from the
			// stream.
			if ((err = reader.ReadU32(ref version)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_SAVE_WORLD_DIFF.version', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Two items: the error and the version.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}
}

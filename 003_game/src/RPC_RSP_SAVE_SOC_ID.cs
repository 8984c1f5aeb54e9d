/*
 * An empty response with no fields. write still emits an outer array announced with a count of 0,
 * and read still requires that array to be present. reset, copyFrom and readFields have nothing to
 * change.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_RSP_SAVE_SOC_ID

	public class RPC_RSP_SAVE_SOC_ID : IMetaStruct {
		public static uint STATIC_CLASS_ID = 232328393;
		public uint CLASS_ID() {return 232328393u;}
		public string CLASS_NAME() {return "RPC_RSP_SAVE_SOC_ID";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_RSP_SAVE_SOC_ID) other);}
		public void copyFrom(RPC_RSP_SAVE_SOC_ID other) {
			// Nothing to copy, but the cast in copy still throws for a different message type.
			reset();
		}
		public virtual IMetaStruct clone() {
			RPC_RSP_SAVE_SOC_ID clone = new RPC_RSP_SAVE_SOC_ID();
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
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// Even with no fields, a missing array is reported as MissingRequiredField.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.MissingRequiredField : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		/// <summary>
		/// Zero, matching the empty writeFields, so write emits an empty array.
		/// </summary>
		public virtual int getFieldsCount() { return 0; }
	}
}

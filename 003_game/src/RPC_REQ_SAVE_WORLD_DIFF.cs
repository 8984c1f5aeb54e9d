/*
 * Holds a request carrying a ticket string and a nested DataDiff, written as a two-item array
 * whose second item is whatever DataDiff.write emits. Reading, copying and resetting of data are
 * delegated to DataDiff's own methods.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_REQ_SAVE_WORLD_DIFF

	public class RPC_REQ_SAVE_WORLD_DIFF : IMetaStruct {
		public static uint STATIC_CLASS_ID = 171551687;
		public uint CLASS_ID() {return 171551687u;}
		public string CLASS_NAME() {return "RPC_REQ_SAVE_WORLD_DIFF";}
		public System.String ticket = string.Empty;
		public game.DataDiff data = new game.DataDiff();

		public void reset() {
			this.ticket = string.Empty;
			// A null data is replaced before DataDiff.reset is called on it; copyFrom and
			// readFields depend on it being non-null.
			if (this.data == null) this.data = new game.DataDiff();
			this.data.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_REQ_SAVE_WORLD_DIFF) other);}
		public void copyFrom(RPC_REQ_SAVE_WORLD_DIFF other) {
			reset();
			this.ticket = other.ticket;
			// data is filled in place through DataDiff.copyFrom, so this object keeps its own
			// DataDiff instance rather than taking other's.
			this.data.copyFrom(other.data);
		}
		public virtual IMetaStruct clone() {
			RPC_REQ_SAVE_WORLD_DIFF clone = new RPC_REQ_SAVE_WORLD_DIFF();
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
			{ if ((err = data.write(writer)) != MetaIoError.OK) return err; }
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
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_WORLD_DIFF.ticket', " + err); return err;}
			// Both fields are required; a failure inside DataDiff.read is logged here with the
			// field name and returned.
			if ((err = data.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_WORLD_DIFF.data', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Two items: the ticket string and the nested data.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}
}

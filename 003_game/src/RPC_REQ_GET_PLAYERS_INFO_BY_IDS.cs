/*
 * Holds a request made of a ticket string and a list of unsigned player_ids, serialised as an
 * array of two items: the string, then a nested array of U32 values. readFields resets the object
 * before reading, so a failed read keeps the ids added before the failure and leaves the rest at
 * their defaults. copyFrom copies each id into this object's own list, which reset keeps rather
 * than replaces.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_REQ_GET_PLAYERS_INFO_BY_IDS

	public class RPC_REQ_GET_PLAYERS_INFO_BY_IDS : IMetaStruct {
		public static uint STATIC_CLASS_ID = 159484101;
		public uint CLASS_ID() {return 159484101u;}
		public string CLASS_NAME() {return "RPC_REQ_GET_PLAYERS_INFO_BY_IDS";}
		public System.String ticket = string.Empty;
		public System.Collections.Generic.List<uint> player_ids = new System.Collections.Generic.List<uint>();

		public void reset() {
			this.ticket = string.Empty;
			// A null list is replaced so that Clear and the later Add calls work.
			if (this.player_ids == null) this.player_ids = new System.Collections.Generic.List<uint>();
			this.player_ids.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_REQ_GET_PLAYERS_INFO_BY_IDS) other);}
		public void copyFrom(RPC_REQ_GET_PLAYERS_INFO_BY_IDS other) {
			reset();
			this.ticket = other.ticket;
			for (int i = 0; other.player_ids != null && i < other.player_ids.Count; ++i) player_ids.Add(other.player_ids[i]);
		}
		public virtual IMetaStruct clone() {
			RPC_REQ_GET_PLAYERS_INFO_BY_IDS clone = new RPC_REQ_GET_PLAYERS_INFO_BY_IDS();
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
		/// A null player_ids is written as an empty array of size 0, so the reader still finds the
		/// nested array it expects.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			{ if ((err = writer.WriteString( ticket )) != MetaIoError.OK) return err; }
			{ if ((err = writer.BeginArray( player_ids != null ? player_ids.Count : 0 )) != MetaIoError.OK) return err; for (int i = 0; player_ids != null && i < player_ids.Count; ++i) { if ((err = writer.WriteU32(player_ids[i])) != MetaIoError.OK) return err; } if ((err = writer.EndArray()) != MetaIoError.OK) return err; }
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// NotFound on the outer array becomes MissingRequiredField; other errors pass through
			// unchanged.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.MissingRequiredField : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO_BY_IDS.ticket', " + err); return err;}
			{if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO_BY_IDS.player_ids.BeginArray', " + err); return err;}
				int size = 0;
				if ((err = reader.GetArraySize(ref size)) != MetaIoError.OK) return err;
				// Capacity is reserved up front from the size the reader reports; for example, a
				// size of 3 grows the list once, and the loop then reads three U32 values.
				if (player_ids.Capacity < size) player_ids.Capacity = size;
				while (size > 0) {
					uint value = 0;
					// Every item in this list is required: any read error is logged with the field
					// name and returned.
					if ((err = reader.ReadU32(ref value)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO_BY_IDS.player_ids.[]', " + err); return err;}
					player_ids.Add(value); --size;
				}
				if ((err = reader.EndArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_INFO_BY_IDS.player_ids.EndArray', " + err); return err;}
			}
			return err;
		}
		/// <summary>
		/// Must stay equal to the two items writeFields emits, because write announces this count.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}
}

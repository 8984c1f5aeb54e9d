/*
 * Holds a response of three lists, players, equip_players and boosters, serialised as an array of
 * three nested arrays in that order. Each element is written and read through its own type's write
 * and read. players and equip_players are required on read, while a missing boosters array is
 * accepted and leaves that list empty. copyFrom creates a new element for each entry and fills it
 * through the element type's copyFrom, so the copy shares no element objects with the source.
 */
namespace game {
	////////////////////////////////////////////////////////////////
	/// \brief RPC_RSP_GET_PLAYERS_INFO

	public class RPC_RSP_GET_PLAYERS_INFO : IMetaStruct {
		public static uint STATIC_CLASS_ID = 28622840;
		public uint CLASS_ID() {return 28622840u;}
		public string CLASS_NAME() {return "RPC_RSP_GET_PLAYERS_INFO";}
		public System.Collections.Generic.List<game.DataPlayer> players = new System.Collections.Generic.List<game.DataPlayer>();
		public System.Collections.Generic.List<game.DataItem> equip_players = new System.Collections.Generic.List<game.DataItem>();
		public System.Collections.Generic.List<game.DataBooster> boosters = new System.Collections.Generic.List<game.DataBooster>();

		public void reset() {
			// Each list is recreated if null and then cleared, so reset always leaves three empty
			// lists for copyFrom and readFields to append to.
			if (this.players == null) this.players = new System.Collections.Generic.List<game.DataPlayer>();
			this.players.Clear();
			if (this.equip_players == null) this.equip_players = new System.Collections.Generic.List<game.DataItem>();
			this.equip_players.Clear();
			if (this.boosters == null) this.boosters = new System.Collections.Generic.List<game.DataBooster>();
			this.boosters.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((RPC_RSP_GET_PLAYERS_INFO) other);}
		public void copyFrom(RPC_RSP_GET_PLAYERS_INFO other) {
			reset();
			// A null list in other is treated as empty; for example, other with 2 players yields
			// two new DataPlayer objects added here.
			for (int i = 0; other.players != null && i < other.players.Count; ++i) {
				game.DataPlayer value = new game.DataPlayer();
				value.copyFrom(other.players[i]);
				players.Add(value);
			}
			for (int i = 0; other.equip_players != null && i < other.equip_players.Count; ++i) {
				game.DataItem value = new game.DataItem();
				value.copyFrom(other.equip_players[i]);
				equip_players.Add(value);
			}
			for (int i = 0; other.boosters != null && i < other.boosters.Count; ++i) {
				game.DataBooster value = new game.DataBooster();
				value.copyFrom(other.boosters[i]);
				boosters.Add(value);
			}
		}
		public virtual IMetaStruct clone() {
			RPC_RSP_GET_PLAYERS_INFO clone = new RPC_RSP_GET_PLAYERS_INFO();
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
		/// Each list is written as BeginArray(count), then each element's own write, then EndArray,
		/// and a null list is written as an empty array. The first error from any element stops the
		/// write and is returned.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			{ if ((err = writer.BeginArray( players != null ? players.Count : 0 )) != MetaIoError.OK) return err; for (int i = 0; players != null && i < players.Count; ++i) { if ((err = players[i].write(writer)) != MetaIoError.OK) return err; } if ((err = writer.EndArray()) != MetaIoError.OK) return err; }
			{ if ((err = writer.BeginArray( equip_players != null ? equip_players.Count : 0 )) != MetaIoError.OK) return err; for (int i = 0; equip_players != null && i < equip_players.Count; ++i) { if ((err = equip_players[i].write(writer)) != MetaIoError.OK) return err; } if ((err = writer.EndArray()) != MetaIoError.OK) return err; }
			{ if ((err = writer.BeginArray( boosters != null ? boosters.Count : 0 )) != MetaIoError.OK) return err; for (int i = 0; boosters != null && i < boosters.Count; ++i) { if ((err = boosters[i].write(writer)) != MetaIoError.OK) return err; } if ((err = writer.EndArray()) != MetaIoError.OK) return err; }
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// A missing outer array is reported as MissingRequiredField.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.MissingRequiredField : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			{if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.players.BeginArray', " + err); return err;}
				int size = 0;
				if ((err = reader.GetArraySize(ref size)) != MetaIoError.OK) return err;
				// The reader's size sets capacity in advance; a size of zero or less adds no
				// players.
				if (players.Capacity < size) players.Capacity = size;
				while (size > 0) {
					// A fresh DataPlayer is made for each entry, so the list entries never share
					// one object.
					DataPlayer value = new DataPlayer();
					if ((err = value.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.players.[]', " + err); return err;}
					players.Add(value); --size;
				}
				// An error closing the players array stops the read before equip_players is
				// touched, leaving that list empty from reset.
				if ((err = reader.EndArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.players.EndArray', " + err); return err;}
			}
			{if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.equip_players.BeginArray', " + err); return err;}
				int size = 0;
				if ((err = reader.GetArraySize(ref size)) != MetaIoError.OK) return err;
				if (equip_players.Capacity < size) equip_players.Capacity = size;
				while (size > 0) {
					DataItem value = new DataItem();
					if ((err = value.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.equip_players.[]', " + err); return err;}
					equip_players.Add(value); --size;
				}
				if ((err = reader.EndArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.equip_players.EndArray', " + err); return err;}
			}
			// Unlike the two lists before it, boosters is optional: NotFound at its BeginArray
			// logs a warning and returns OK with boosters empty, while any other error is logged
			// and returned.
			if ((err = reader.BeginArray()) != MetaIoError.OK) { if (err == MetaIoError.NotFound) {MetaHelper.LogWarn("Missing optional field'RPC_RSP_GET_PLAYERS_INFO.boosters.BeginArray'"); return MetaIoError.OK;} MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.boosters.BeginArray', " + err); return err;}
			{
				int size = 0;
				// From here on errors are handled as for the required lists, and a failure in
				// GetArraySize is returned without logging.
				if ((err = reader.GetArraySize(ref size)) != MetaIoError.OK) return err;
				if (boosters.Capacity < size) boosters.Capacity = size;
				while (size > 0) {
					DataBooster value = new DataBooster();
					if ((err = value.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.boosters.[]', " + err); return err;}
					boosters.Add(value); --size;
				}
				if ((err = reader.EndArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_INFO.boosters.EndArray', " + err); return err;}
			}
			return err;
		}
		/// <summary>
		/// Three nested arrays, matching the three blocks in writeFields.
		/// </summary>
		public virtual int getFieldsCount() { return 3; }
	}
}

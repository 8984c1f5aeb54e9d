/*
 * Defines messages for looking up players: a request carrying a string and a list of unsigned
 * player ids, a response holding DataPlayer records, and a response holding DataFbId records. Each
 * serializes as an outer array sized by getFieldsCount. List fields nest inside it as inner arrays
 * whose length is written first and whose elements follow in list order. Reading mirrors writing
 * field by field after reset clears the object, and any element failure stops the read with the
 * error logged. copyFrom rebuilds the lists, so a copy owns its own nested records.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace game
{
	/// <summary>
	/// Single-field response; its outer array holds only the inner array of DataFbId entries.
	/// </summary>
	public class RPC_RSP_GET_PLAYERS_FB_IDS : IMetaStruct
	{
		public List<DataFbId> fb_ids = new List<DataFbId>();

		public RPC_RSP_GET_PLAYERS_FB_IDS() { }

		public static uint STATIC_CLASS_ID = 221247455;

		public uint CLASS_ID()
		{
			return 221247455;
		}

		public string CLASS_NAME()
		{
			return "RPC_RSP_GET_PLAYERS_FB_IDS";
		}

		public void reset()
		{
			// Re-creates the list if a caller set it to null, so fb_ids is non-null after any
			// reset, read or copy.
			if(fb_ids == null) 
			{
				fb_ids = new List<DataFbId>();
			}
			fb_ids.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_GET_PLAYERS_FB_IDS)other);
		}

		public void copyFrom(RPC_RSP_GET_PLAYERS_FB_IDS other)
		{
			reset();
			// Each entry goes through a fresh DataFbId and copyFrom, giving a deep copy; the null
			// check treats a null source list as empty.
			for (int i = 0; other.fb_ids != null && i < other.fb_ids.Count; i++)
			{
				DataFbId obj = new DataFbId();
				obj.copyFrom(other.fb_ids[i]);
				fb_ids.Add(obj);
			}
		}

		public virtual IMetaStruct clone()
		{
			RPC_RSP_GET_PLAYERS_FB_IDS inst = new RPC_RSP_GET_PLAYERS_FB_IDS();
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
			// The inner array length is taken from Count, or 0 for null, and must match the number
			// of elements written next. Example: three entries give BeginArray(3), three nested
			// DataFbId arrays, then EndArray.
			if ((err = writer.BeginArray(fb_ids != null ? fb_ids.Count : 0)) != MetaIoError.OK) { return err; }
			for (int i = 0; fb_ids != null && i < fb_ids.Count; i++)
			{
				if ((err = fb_ids[i].write(writer)) != MetaIoError.OK) { return err; }
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) { return err; }
			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			err = reader.BeginArray();
			// Mapping END_OF_LIST to MISSING_FIELD matches the other message types, so containers
			// that treat MISSING_FIELD as optional can handle this one too.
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
			if ((err = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FB_IDS.fb_ids.BeginArray', " + err);
				return err;
			}
			int countfb_ids = 0;
			// The size comes from the inner array header; the loop reads exactly that many
			// DataFbId values and then closes the inner array.
			err = reader.GetArraySize(ref countfb_ids);
			if (err != MetaIoError.OK) { return err; }
			// Capacity only grows here, so a small count never shrinks storage the cleared list
			// already has.
			if(fb_ids.Capacity < countfb_ids)
			{
				fb_ids.Capacity = countfb_ids;
			}
			while (countfb_ids > 0)
			{
				DataFbId a = new DataFbId();
				// A failed element returns at once; entries read before it remain in fb_ids.
				if ((err = a.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FB_IDS.fb_ids.[]', " + err);
					return err;
				}
				fb_ids.Add(a);
				--countfb_ids;
			}
			if ((err = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FB_IDS.fb_ids.EndArray', " + err);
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
	/// Request whose wire order is ticket then player_ids, matching getFieldsCount of 2.
	/// </summary>
	public class RPC_REQ_GET_PLAYERS_BY_ID : IMetaStruct
	{
		public string ticket = string.Empty;
		/// <summary>
		/// Ids are plain uint values, so copying the list copies the values and needs no nested
		/// copy.
		/// </summary>
		public List<uint> player_ids = new List<uint>();

		public RPC_REQ_GET_PLAYERS_BY_ID() { }

		/// <summary>
		/// Must match the literal in CLASS_ID, which does not read this field.
		/// </summary>
		public static uint STATIC_CLASS_ID = 217084787;

		public uint CLASS_ID()
		{
			return 217084787;
		}

		public string CLASS_NAME()
		{
			return "RPC_REQ_GET_PLAYERS_BY_ID";
		}

		public void reset()
		{
			ticket = string.Empty;
			if(player_ids == null) 
			{
				player_ids = new List<uint>();
			}
			player_ids.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_GET_PLAYERS_BY_ID)other);
		}

		public void copyFrom(RPC_REQ_GET_PLAYERS_BY_ID other)
		{
			reset();
			ticket = other.ticket;
			for (int i = 0; other.player_ids != null && i < other.player_ids.Count; i++)
			{
				player_ids.Add(other.player_ids[i]);
			}
		}

		public virtual IMetaStruct clone()
		{
			RPC_REQ_GET_PLAYERS_BY_ID inst = new RPC_REQ_GET_PLAYERS_BY_ID();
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
			// Example: ids [7, 9] write BeginArray(2), WriteU32(7), WriteU32(9), EndArray, all
			// after the ticket string.
			if ((err = writer.BeginArray(player_ids != null ? player_ids.Count : 0)) != MetaIoError.OK) { return err; }
			for (int i = 0; player_ids != null && i < player_ids.Count; i++)
			{
				if ((err = writer.WriteU32(player_ids[i])) != MetaIoError.OK) { return err; }
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) { return err; }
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
			// ticket is read first; if it fails, the id list is never read and stays empty from
			// reset.
			if ((err = reader.ReadString(ref ticket)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_BY_ID.ticket', " + err);
				return err;
			}
			if ((err = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_BY_ID.player_ids.BeginArray', " + err);
				return err;
			}
			int countplayer_ids = 0;
			err = reader.GetArraySize(ref countplayer_ids);
			if (err != MetaIoError.OK) { return err; }
			if(player_ids.Capacity < countplayer_ids)
			{
				player_ids.Capacity = countplayer_ids;
			}
			while (countplayer_ids > 0)
			{
				// Each id is read into a local and appended only on success, so a failed read
				// never adds a value.
				uint a = 0;
				if ((err = reader.ReadU32(ref a)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_BY_ID.player_ids.[]', " + err);
					return err;
				}
				player_ids.Add(a);
				--countplayer_ids;
			}
			if ((err = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_BY_ID.player_ids.EndArray', " + err);
				return err;
			}
			return err;
		}

		public virtual int getFieldsCount()
		{
			return 2;
		}
	}
	/// <summary>
	/// Response listing DataPlayer records in one inner array; it has no status or optional fields,
	/// so a failure on any field fails the read.
	/// </summary>
	public class RPC_RSP_GET_PLAYERS_BY_ID : IMetaStruct
	{
		public List<DataPlayer> players = new List<DataPlayer>();

		public RPC_RSP_GET_PLAYERS_BY_ID() { }

		public static uint STATIC_CLASS_ID = 267896283;

		public uint CLASS_ID()
		{
			return 267896283;
		}

		public string CLASS_NAME()
		{
			return "RPC_RSP_GET_PLAYERS_BY_ID";
		}

		public void reset()
		{
			if(players == null) 
			{
				players = new List<DataPlayer>();
			}
			players.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_GET_PLAYERS_BY_ID)other);
		}

		public void copyFrom(RPC_RSP_GET_PLAYERS_BY_ID other)
		{
			reset();
			// Records are copied into new DataPlayer instances, so the copy and the source can be
			// edited independently.
			for (int i = 0; other.players != null && i < other.players.Count; i++)
			{
				DataPlayer obj = new DataPlayer();
				obj.copyFrom(other.players[i]);
				players.Add(obj);
			}
		}

		public virtual IMetaStruct clone()
		{
			RPC_RSP_GET_PLAYERS_BY_ID inst = new RPC_RSP_GET_PLAYERS_BY_ID();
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
			// A null list writes as an empty inner array.
			if ((err = writer.BeginArray(players != null ? players.Count : 0)) != MetaIoError.OK) { return err; }
			for (int i = 0; players != null && i < players.Count; i++)
			{
				if ((err = players[i].write(writer)) != MetaIoError.OK) { return err; }
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) { return err; }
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
			if ((err = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_BY_ID.players.BeginArray', " + err);
				return err;
			}
			int countplayers = 0;
			err = reader.GetArraySize(ref countplayers);
			if (err != MetaIoError.OK) { return err; }
			if(players.Capacity < countplayers)
			{
				players.Capacity = countplayers;
			}
			while (countplayers > 0)
			{
				DataPlayer a = new DataPlayer();
				// Any non-OK result from a DataPlayer read, MISSING_FIELD included, aborts the
				// whole response.
				if ((err = a.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_BY_ID.players.[]', " + err);
					return err;
				}
				players.Add(a);
				--countplayers;
			}
			// Closing the inner array is checked separately and logged with its own message, so a
			// failure here can be told apart from an element failure.
			if ((err = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_BY_ID.players.EndArray', " + err);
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

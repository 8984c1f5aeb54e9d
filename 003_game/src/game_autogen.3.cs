/*
 * Defines ten message classes in five request/response pairs, and each one implements the same
 * IMetaStruct contract of reset, copy, clone, write and read. Each message is serialized as one
 * array whose length is getFieldsCount(). write opens that array, writeFields emits the fields in
 * a fixed order and EndArray closes it, and read mirrors this by calling readFields between
 * BeginArray and EndArray. Both readFields and copyFrom call reset first, so a reused instance
 * never keeps values from an earlier message or appends to old list contents. clone builds a fresh
 * instance and fills it through copy, which casts to the concrete type and hands off to copyFrom.
 */
namespace game
{
	/// <summary>
	/// Two values go on the wire, ticket and then the nested msg struct, which writes and reads its
	/// own array inside this one.
	/// </summary>
	public class RPC_REQ_REPORT_ABUSE : IMetaStruct
	{
		public string ticket = string.Empty;
		/// <summary>
		/// This instance owns msg. reset reuses it in place and allocates only when it has been set
		/// to null, and copyFrom copies into it instead of sharing the other object.
		/// </summary>
		public NetChatMsg msg = new NetChatMsg();
		
		public RPC_REQ_REPORT_ABUSE()
		{
		}
		
		
		/// <summary>
		/// CLASS_ID() returns the same literal instead of reading this field, so the two must be
		/// kept equal by hand or the static and instance ids will disagree.
		/// </summary>
		public static uint STATIC_CLASS_ID = 192068881u;
		
		public uint CLASS_ID()
		{
			return 192068881u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_REQ_REPORT_ABUSE";
		}
		
		public void reset()
		{
			ticket = string.Empty;
			// Recreates msg when a caller has nulled the public field, so that msg.reset() here
			// and the later msg.copyFrom or msg.read calls always have an object.
			if (msg == null)
				msg = new NetChatMsg();
			msg.reset();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when other is a different message type. A null
		/// other passes the cast and then fails in copyFrom on other.ticket.
		/// </summary>
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_REPORT_ABUSE)other);
		}
		
		public void copyFrom(RPC_REQ_REPORT_ABUSE other)
		{
			// Strings are immutable, so sharing the ticket reference is enough. msg instead gets a
			// copy through its own copyFrom, so later changes to other.msg do not show up here.
			reset();
			ticket = other.ticket;
			msg.copyFrom(other.msg);
		}
		
		virtual public IMetaStruct clone()
		{
			// Goes through the virtual copy, so a subclass that overrides copy also controls what
			// clone copies.
			var clone = new RPC_REQ_REPORT_ABUSE();
			clone.copy(this);
			return clone;
		}
		
		/// <summary>
		/// BeginArray gets the field count up front, so getFieldsCount must equal the number of
		/// values writeFields emits. Here that is 2, because the nested msg counts as one element.
		/// The first non-OK result is returned without closing the array.
		/// </summary>
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		/// <summary>
		/// Kept apart from write so the fields can be emitted without the surrounding array. The
		/// order here is the wire contract, and readFields must read in exactly this order.
		/// </summary>
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) return err;
			if ((err = msg.write(writer)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			// FIELD_NOT_FOUND at the start means the whole struct is absent. It is reported as
			// SERIALIZER_ERROR so the caller never gets the code that the optional-field handling
			// further down this file turns into OK.
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			// Resetting first means an early return leaves the fields read so far followed by
			// defaults. For example, if msg fails to read, ticket holds the new value and msg is
			// freshly reset.
			reset();
			if ((err = reader.ReadString(ref ticket))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_REPORT_ABUSE.ticket', " + err);
				return err;
			}
			// The nested read consumes msg's own BeginArray and EndArray, so the outer EndArray in
			// read lines up only when msg reads completely.
			if ((err = msg.read(reader))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_REPORT_ABUSE.msg', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 2;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Carries no fields. write emits BeginArray(0) followed directly by EndArray, and read expects
	/// that empty array.
	/// </summary>
	public class RPC_RSP_REPORT_ABUSE : IMetaStruct
	{
		
		public RPC_RSP_REPORT_ABUSE()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 15013850u;
		
		public uint CLASS_ID()
		{
			return 15013850u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_RSP_REPORT_ABUSE";
		}
		
		public void reset()
		{
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_REPORT_ABUSE)other);
		}
		
		/// <summary>
		/// There is nothing to copy, and other is never dereferenced, so a null other passes
		/// through copy and only resets this instance.
		/// </summary>
		public void copyFrom(RPC_RSP_REPORT_ABUSE other)
		{
			reset();
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_RSP_REPORT_ABUSE();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			// No fields, so OK is returned and nothing is written between the array markers.
			MetaIoError err = MetaIoError.OK;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 0;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// level is declared first, but the wire order is ticket then level, and writeFields and
	/// readFields agree on that order. Reordering either side alone breaks decoding.
	/// </summary>
	public class RPC_REQ_VK_NOTIFY_EVENT : IMetaStruct
	{
		public uint level = 0u;
		public string ticket = string.Empty;
		
		public RPC_REQ_VK_NOTIFY_EVENT()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 224988032u;
		
		public uint CLASS_ID()
		{
			return 224988032u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_REQ_VK_NOTIFY_EVENT";
		}
		
		public void reset()
		{
			ticket = string.Empty;
			level = 0u;
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_VK_NOTIFY_EVENT)other);
		}
		
		public void copyFrom(RPC_REQ_VK_NOTIFY_EVENT other)
		{
			reset();
			ticket = other.ticket;
			level = other.level;
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_REQ_VK_NOTIFY_EVENT();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) return err;
			// level is written as an unsigned 32-bit value and read back with ReadU32 in the same
			// position.
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			if ((err = reader.ReadString(ref ticket))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_VK_NOTIFY_EVENT.ticket', " + err);
				return err;
			}
			// If the ticket read fails, this line is never reached and level keeps its reset value
			// of 0.
			if ((err = reader.ReadU32(ref level))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_VK_NOTIFY_EVENT.level', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 2;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Carries no fields, like the abuse-report response, and serializes as an empty array.
	/// </summary>
	public class RPC_RSP_VK_NOTIFY_EVENT : IMetaStruct
	{
		
		public RPC_RSP_VK_NOTIFY_EVENT()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 168829022u;
		
		public uint CLASS_ID()
		{
			return 168829022u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_RSP_VK_NOTIFY_EVENT";
		}
		
		public void reset()
		{
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_VK_NOTIFY_EVENT)other);
		}
		
		public void copyFrom(RPC_RSP_VK_NOTIFY_EVENT other)
		{
			reset();
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_RSP_VK_NOTIFY_EVENT();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.OK;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 0;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Two values go on the wire: ticket, then a nested array of DataGameTrack elements that counts
	/// as a single field.
	/// </summary>
	public class RPC_REQ_SAVE_GAME_TRACK : IMetaStruct
	{
		public string ticket = string.Empty;
		/// <summary>
		/// reset clears this list in place instead of replacing it, so any reference to the list
		/// taken earlier sees it emptied as well.
		/// </summary>
		public System.Collections.Generic.List<DataGameTrack> items = new System.Collections.Generic.List<DataGameTrack>();
		
		public RPC_REQ_SAVE_GAME_TRACK()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 53511587u;
		
		public uint CLASS_ID()
		{
			return 53511587u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_REQ_SAVE_GAME_TRACK";
		}
		
		public void reset()
		{
			ticket = string.Empty;
			if (items == null)
				items = new System.Collections.Generic.List<DataGameTrack>();
			// Clearing here is what stops copyFrom and readFields from appending to elements left
			// over from an earlier message.
			items.Clear();
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_SAVE_GAME_TRACK)other);
		}
		
		public void copyFrom(RPC_REQ_SAVE_GAME_TRACK other)
		{
			reset();
			ticket = other.ticket;
			// A null other.items leaves items empty after reset. Otherwise each element starts
			// from default(DataGameTrack) and is filled by its own copyFrom before being added.
			if (other.items!=null)
				for (int i = 0; i < other.items.Count; i++)
				{
					DataGameTrack cpy;
					cpy = default(DataGameTrack);
					cpy.copyFrom(other.items[i]);
					items.Add(cpy);
				}
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_REQ_SAVE_GAME_TRACK();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) return err;
			// A null list is written as an empty array with count 0. The loop checks for null on
			// every pass, so no elements are written in that case. For example, three tracks
			// produce BeginArray(3), three element writes and EndArray.
			if ((err = writer.BeginArray(items!=null?items.Count:0)) != MetaIoError.OK) return err;
			for (int i = 0; items!=null && i < items.Count; i++)
				if ((err = items[i].write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			if ((err = reader.ReadString(ref ticket))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GAME_TRACK.ticket', " + err);
				return err;
			}
			// The list is a nested array. BeginArray opens it, GetArraySize reports how many
			// elements follow, and the loop reads exactly that many.
			if ((err = reader.BeginArray())!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GAME_TRACK.items.BeginArray', " + err);
				return err;
			}
			{
				int cnt = 0;
				// The loop counts cnt down to zero, so a count of 0 or below reads nothing. For
				// example, cnt = 2 gives two element reads before the loop ends at 0.
				err = reader.GetArraySize(ref cnt);
				if (err != MetaIoError.OK) return err;
				for (; cnt > 0; --cnt)
				{
					DataGameTrack data;
					data = default(DataGameTrack);
					// If an element fails to read, the method returns with the earlier elements
					// already in items, leaving the list partly filled.
					if ((err = data.read(reader))!= MetaIoError.OK)
					{
						MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GAME_TRACK.items.[]', " + err);
						return err;
					}
					items.Add(data);
				}
			}
			// Closes the items array. The outer read then closes the message array with its own
			// EndArray.
			if ((err = reader.EndArray())!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GAME_TRACK.items.EndArray', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 2;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Carries one unsigned value, error, which is 0 after reset and on a fresh instance.
	/// </summary>
	public class RPC_RSP_SAVE_GAME_TRACK : IMetaStruct
	{
		public uint error = 0u;
		
		public RPC_RSP_SAVE_GAME_TRACK()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 71937661u;
		
		public uint CLASS_ID()
		{
			return 71937661u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_RSP_SAVE_GAME_TRACK";
		}
		
		public void reset()
		{
			error = 0u;
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_SAVE_GAME_TRACK)other);
		}
		
		public void copyFrom(RPC_RSP_SAVE_GAME_TRACK other)
		{
			reset();
			error = other.error;
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_RSP_SAVE_GAME_TRACK();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			// error is written as unsigned 32-bit and read back with ReadU32, so both calls must
			// change together if its type changes.
			if ((err = writer.WriteU32(error)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			if ((err = reader.ReadU32(ref error))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_SAVE_GAME_TRACK.error', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 1;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Carries one string, ticket, and serializes as a one-element array.
	/// </summary>
	public class RPC_REQ_REGISTER_IAP : IMetaStruct
	{
		public string ticket = string.Empty;
		
		public RPC_REQ_REGISTER_IAP()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 115069781u;
		
		public uint CLASS_ID()
		{
			return 115069781u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_REQ_REGISTER_IAP";
		}
		
		public void reset()
		{
			ticket = string.Empty;
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_REGISTER_IAP)other);
		}
		
		/// <summary>
		/// Copying is just the one string reference, because strings are immutable.
		/// </summary>
		public void copyFrom(RPC_REQ_REGISTER_IAP other)
		{
			reset();
			ticket = other.ticket;
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_REQ_REGISTER_IAP();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			if ((err = reader.ReadString(ref ticket))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_REGISTER_IAP.ticket', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 1;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Carries one string, payload, which is empty after reset and is the only value on the wire.
	/// </summary>
	public class RPC_RSP_REGISTER_IAP : IMetaStruct
	{
		public string payload = string.Empty;
		
		public RPC_RSP_REGISTER_IAP()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 223115678u;
		
		public uint CLASS_ID()
		{
			return 223115678u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_RSP_REGISTER_IAP";
		}
		
		public void reset()
		{
			payload = string.Empty;
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_REGISTER_IAP)other);
		}
		
		public void copyFrom(RPC_RSP_REGISTER_IAP other)
		{
			reset();
			payload = other.payload;
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_RSP_REGISTER_IAP();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(payload)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			// If the read fails, payload keeps the empty value set by reset.
			if ((err = reader.ReadString(ref payload))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_REGISTER_IAP.payload', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 1;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// Nine values go on the wire in this order: ticket, payload, signature, signed_data, sku,
	/// order_id, gold, table_id, user_currency. This differs from the declaration order, where gold
	/// comes first.
	/// </summary>
	public class RPC_REQ_CHECK_IAP_ANDROID : IMetaStruct
	{
		public uint gold = 0u;
		public string ticket = string.Empty;
		public string payload = string.Empty;
		public string signature = string.Empty;
		public string signed_data = string.Empty;
		public string sku = string.Empty;
		public string order_id = string.Empty;
		public string table_id = string.Empty;
		public string user_currency = string.Empty;
		
		public RPC_REQ_CHECK_IAP_ANDROID()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 6317768u;
		
		public uint CLASS_ID()
		{
			return 6317768u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_REQ_CHECK_IAP_ANDROID";
		}
		
		/// <summary>
		/// Every one of the nine fields is reset here. That matters because the optional-field
		/// reads below can stop early and leave the remaining fields at these values.
		/// </summary>
		public void reset()
		{
			ticket = string.Empty;
			payload = string.Empty;
			signature = string.Empty;
			signed_data = string.Empty;
			sku = string.Empty;
			order_id = string.Empty;
			gold = 0u;
			table_id = string.Empty;
			user_currency = string.Empty;
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_REQ_CHECK_IAP_ANDROID)other);
		}
		
		public void copyFrom(RPC_REQ_CHECK_IAP_ANDROID other)
		{
			reset();
			ticket = other.ticket;
			payload = other.payload;
			signature = other.signature;
			signed_data = other.signed_data;
			sku = other.sku;
			order_id = other.order_id;
			gold = other.gold;
			table_id = other.table_id;
			user_currency = other.user_currency;
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_REQ_CHECK_IAP_ANDROID();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteString(ticket)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(payload)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(signature)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(signed_data)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(sku)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(order_id)) != MetaIoError.OK) return err;
			// gold sits seventh on the wire, between order_id and table_id. It is the first of the
			// three fields that readFields treats as optional.
			if ((err = writer.WriteU32(gold)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(table_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(user_currency)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			// The first six strings are required, and any error on them, FIELD_NOT_FOUND included,
			// is logged and returned.
			if ((err = reader.ReadString(ref ticket))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.ticket', " + err);
				return err;
			}
			if ((err = reader.ReadString(ref payload))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.payload', " + err);
				return err;
			}
			if ((err = reader.ReadString(ref signature))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.signature', " + err);
				return err;
			}
			if ((err = reader.ReadString(ref signed_data))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.signed_data', " + err);
				return err;
			}
			if ((err = reader.ReadString(ref sku))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.sku', " + err);
				return err;
			}
			if ((err = reader.ReadString(ref order_id))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.order_id', " + err);
				return err;
			}
			// From gold onward, FIELD_NOT_FOUND logs a warning and returns OK at once, so that
			// field and every later one keep their reset values. For example, input holding only
			// the first six strings reads as OK with gold = 0 and table_id and user_currency
			// empty. Any other error is still fatal.
			if ((err = reader.ReadU32(ref gold))!= MetaIoError.OK)
			{
				if(err == MetaIoError.FIELD_NOT_FOUND) { MetaHelper.LogWarn("Missing optional field'RPC_REQ_CHECK_IAP_ANDROID.gold'"); return MetaIoError.OK; }
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.gold', " + err);
				return err;
			}
			// If gold is present but table_id is missing, the result is OK with gold set and
			// user_currency left empty. The later user_currency read is never attempted.
			if ((err = reader.ReadString(ref table_id))!= MetaIoError.OK)
			{
				if(err == MetaIoError.FIELD_NOT_FOUND) { MetaHelper.LogWarn("Missing optional field'RPC_REQ_CHECK_IAP_ANDROID.table_id'"); return MetaIoError.OK; }
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.table_id', " + err);
				return err;
			}
			if ((err = reader.ReadString(ref user_currency))!= MetaIoError.OK)
			{
				if(err == MetaIoError.FIELD_NOT_FOUND) { MetaHelper.LogWarn("Missing optional field'RPC_REQ_CHECK_IAP_ANDROID.user_currency'"); return MetaIoError.OK; }
				MetaHelper.LogError("Failed read 'RPC_REQ_CHECK_IAP_ANDROID.user_currency', " + err);
				return err;
			}
			return err;
		}
		
		/// <summary>
		/// The count covers all nine fields, including the optional ones, because write always
		/// emits every field.
		/// </summary>
		virtual public int getFieldsCount()
		{
			return 9;
		}
		
	}

}
namespace game
{
	/// <summary>
	/// error here is a signed int written with WriteI32, unlike the unsigned error in the
	/// save-track response. The writer and reader calls must stay matched to this type.
	/// </summary>
	public class RPC_RSP_CHECK_IAP_ANDROID : IMetaStruct
	{
		public int error = 0;
		
		public RPC_RSP_CHECK_IAP_ANDROID()
		{
		}
		
		
		public static uint STATIC_CLASS_ID = 57135200u;
		
		public uint CLASS_ID()
		{
			return 57135200u;
		}
		
		public string CLASS_NAME()
		{
			return "RPC_RSP_CHECK_IAP_ANDROID";
		}
		
		public void reset()
		{
			error = 0;
		}
		
		virtual public void copy(IMetaStruct other)
		{
			copyFrom((RPC_RSP_CHECK_IAP_ANDROID)other);
		}
		
		public void copyFrom(RPC_RSP_CHECK_IAP_ANDROID other)
		{
			reset();
			error = other.error;
		}
		
		virtual public IMetaStruct clone()
		{
			var clone = new RPC_RSP_CHECK_IAP_ANDROID();
			clone.copy(this);
			return clone;
		}
		
		virtual public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		
		virtual public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err;
			if ((err = writer.WriteI32(error)) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError read(IDataReader reader)
		{
			MetaIoError err;
			err = reader.BeginArray();
			if (err != MetaIoError.OK) return err == MetaIoError.FIELD_NOT_FOUND ? MetaIoError.SERIALIZER_ERROR : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		
		virtual public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err;
			reset();
			// This is the only field, so a failure here leaves error at its reset value of 0 and
			// returns the failing code.
			if ((err = reader.ReadI32(ref error))!= MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_CHECK_IAP_ANDROID.error', " + err);
				return err;
			}
			return err;
		}
		
		virtual public int getFieldsCount()
		{
			return 1;
		}
		
	}

}

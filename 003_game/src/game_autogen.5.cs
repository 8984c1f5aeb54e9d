/*
 * Defines four request and response messages: top-player lists for the arena and the league, and
 * an arena login. Each message is written and read by position through IDataWriter and
 * IDataReader. write opens an outer array sized by getFieldsCount() and lets writeFields emit the
 * values in a fixed order. read opens that array, lets readFields reset the object and refill it
 * in the same order, then closes it. List fields travel as nested arrays headed by their counts.
 * copy and clone replace an object's contents through reset followed by copyFrom, and read
 * failures are logged through MetaHelper before the error code is returned.
 */
using System;
using System.Collections.Generic;

using core;
using obscured;

namespace game
{
	/// <summary>
	/// Carries three lists that travel together, but no code here ties their lengths to one
	/// another, so players, equip and pvp_ratings may arrive with different sizes.
	/// </summary>
	public class RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA : IMetaStruct
	{
		/// <summary>
		/// STATIC_CLASS_ID and CLASS_ID() repeat the same literal separately, so changing one
		/// without the other makes the static and instance identities disagree.
		/// </summary>
		public static uint STATIC_CLASS_ID = 90276013;
		public uint CLASS_ID() { return 90276013; }
		public string CLASS_NAME() { return "RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA"; }

		/// <summary>
		/// The lists start non-null, but they are public and may be set to null; reset, copyFrom
		/// and writeFields all treat a null list as empty instead of failing.
		/// </summary>
		public List<DataCompanion> players = new List<DataCompanion>();
		public List<DataItem> equip = new List<DataItem>();
		public List<uint> pvp_ratings = new List<uint>();

		/// <summary>
		/// Recreates any list that was nulled out and then clears it, so afterwards all three are
		/// empty, non-null and ready for Add; copyFrom and readFields depend on this before adding
		/// elements.
		/// </summary>
		public void reset()
		{
			if(null == players) players = new List<DataCompanion>();
			players.Clear();
			if(null == equip) equip = new List<DataItem>();
			equip.Clear();
			if(null == pvp_ratings) pvp_ratings = new List<uint>();
			pvp_ratings.Clear();
		}

		/// <summary>
		/// The cast throws InvalidCastException when other is a different message type.
		/// </summary>
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA)other);
		}

		/// <summary>
		/// Starts with reset, so copying replaces the current contents rather than appending to
		/// them. Each DataCompanion and DataItem is a new instance filled by its own copyFrom, so
		/// later edits to other's elements do not show up here; the uint ratings are copied by
		/// value.
		/// </summary>
		public void copyFrom(RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA other)
		{
			reset();
			// The null check sits in the loop condition, so a null source list is copied as an
			// empty one.
			for (int n = 0; (null != other.players) && (n < other.players.Count); n++)
			{
				DataCompanion players_elem = new DataCompanion();
				players_elem.copyFrom(other.players[n]);
				this.players.Add(players_elem);
			}
			for (int n = 0; (null != other.equip) && (n < other.equip.Count); n++)
			{
				DataItem equip_elem = new DataItem();
				equip_elem.copyFrom(other.equip[n]);
				this.equip.Add(equip_elem);
			}
			for (int n = 0; (null != other.pvp_ratings) && (n < other.pvp_ratings.Count); n++)
			{
				this.pvp_ratings.Add(other.pvp_ratings[n]);
			}
		}

		/// <summary>
		/// Goes through the virtual copy, so the result is an independent deep copy of the same
		/// type.
		/// </summary>
		public virtual IMetaStruct clone()
		{
			RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA metaObj = new RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA();
			metaObj.copy(this);
			return metaObj;
		}

		/// <summary>
		/// The outer array's declared length comes from getFieldsCount(); it must equal the number
		/// of top-level values writeFields emits (three nested arrays here), or the header will not
		/// match the body.
		/// </summary>
		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = writer.BeginArray(getFieldsCount());
			if(MetaIoError.OK != metaError) return metaError;

			// A failure here returns before EndArray, leaving the writer with an open array and
			// partial content, so callers should discard the output on any non-OK result.
			metaError = this.writeFields(writer);
			if(MetaIoError.OK != metaError) return metaError;

			return writer.EndArray();
		}
		
		/// <summary>
		/// Values are written by position with no field names, so this order (players, equip,
		/// pvp_ratings) is the wire layout and readFields must read the same order. Each list
		/// becomes a nested array headed by its element count.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;
			// A null list is written as an array of count 0, and the loop below then writes
			// nothing, so a reader sees an empty list rather than a missing value.
			metaError = writer.BeginArray(null!=players ? players.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != players) && (n < players.Count); n++)
			{
				// Delegates to the element's own write; the first failing element stops the whole
				// write.
				metaError = players[n].write(writer);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.BeginArray(null!=equip ? equip.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != equip) && (n < equip.Count); n++)
			{
				metaError = equip[n].write(writer);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.BeginArray(null!=pvp_ratings ? pvp_ratings.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != pvp_ratings) && (n < pvp_ratings.Count); n++)
			{
				metaError = writer.WriteU32(pvp_ratings[n]);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			return metaError;
		}

		/// <summary>
		/// A missing outer array (NodeNotFound) is reported as DeserializationFailed, so a caller
		/// cannot mistake an absent message for an optional field; every other error code passes
		/// through unchanged.
		/// </summary>
		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = reader.BeginArray();
			if(MetaIoError.OK != metaError) return MetaIoError.NodeNotFound!=metaError ? metaError : MetaIoError.DeserializationFailed;
	
			metaError = this.readFields(reader);
			if(MetaIoError.OK != metaError) return metaError;
			
			// The outer array is closed only after all fields were read successfully.
			metaError = reader.EndArray();
			if(MetaIoError.OK != metaError) return metaError;
			return metaError;
		}

		/// <summary>
		/// reset runs first, so data from earlier reads is gone, but a failure part way leaves the
		/// elements already read in the lists; a non-OK result therefore means the object holds
		/// partial data. Each list is read as BeginArray, GetArraySize, that many elements, then
		/// EndArray.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;
			this.reset();
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.players.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_players = 0;
			// A GetArraySize failure returns without logging, unlike the other failing steps in
			// this method.
			metaError = reader.GetArraySize(ref mdCount_players);
			if (MetaIoError.OK != metaError) return metaError;
			// Grows capacity up front so Add does not reallocate: for a size of 3 on a freshly
			// reset list, capacity becomes at least 3 and the loop runs with counts 3, 2 and 1. A
			// size of zero or less leaves capacity alone and adds nothing.
			if (players.Capacity < mdCount_players) players.Capacity = mdCount_players;
			// Counts down the declared size, so elements are appended in stream order.
			while (mdCount_players > 0)
			{
				DataCompanion players_elem = new DataCompanion();
				metaError = players_elem.read(reader);
				if(metaError != MetaIoError.OK) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.players.[]', " + metaError);
					return metaError;
				}
				this.players.Add(players_elem);
				mdCount_players--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.players.EndArray', " + metaError);
				return metaError;
			}
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.equip.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_equip = 0;
			metaError = reader.GetArraySize(ref mdCount_equip);
			if (MetaIoError.OK != metaError) return metaError;
			if (equip.Capacity < mdCount_equip) equip.Capacity = mdCount_equip;
			while (mdCount_equip > 0)
			{
				DataItem equip_elem = new DataItem();
				metaError = equip_elem.read(reader);
				if(metaError != MetaIoError.OK) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.equip.[]', " + metaError);
					return metaError;
				}
				this.equip.Add(equip_elem);
				mdCount_equip--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.equip.EndArray', " + metaError);
				return metaError;
			}
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.pvp_ratings.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_pvp_ratings = 0;
			metaError = reader.GetArraySize(ref mdCount_pvp_ratings);
			if (MetaIoError.OK != metaError) return metaError;
			if (pvp_ratings.Capacity < mdCount_pvp_ratings) pvp_ratings.Capacity = mdCount_pvp_ratings;
			while (mdCount_pvp_ratings > 0)
			{
				// The local starts at 0 and is filled through ref; it is added only after ReadU32
				// returned OK.
				uint pvp_ratings_valuetypeelem = (uint)0;
				metaError = reader.ReadU32(ref pvp_ratings_valuetypeelem);
				if (MetaIoError.OK != metaError) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.pvp_ratings.[]', " + metaError);
					return metaError;
				}
				this.pvp_ratings.Add(pvp_ratings_valuetypeelem);
				mdCount_pvp_ratings--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_PVP_ARENA.pvp_ratings.EndArray', " + metaError);
				return metaError;
			}
			return metaError;
		}

		/// <summary>
		/// Must match the three top-level values in writeFields: players, equip and pvp_ratings.
		/// </summary>
		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// All fields are scalars, so copyFrom assigns them directly without creating new objects.
	/// </summary>
	public class RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 198841417;
		public uint CLASS_ID() { return 198841417; }
		public string CLASS_NAME() { return "RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE"; }

		/// <summary>
		/// The initializer and reset set this to string.Empty rather than null.
		/// </summary>
		public string ticket = string.Empty;
		public uint top_limit;
		public uint before_limit;
		public uint after_limit;

		public void reset()
		{
			// Returns every field to its default: an empty string and three zeros.
			this.ticket = string.Empty;
			this.top_limit = 0;
			this.before_limit = 0;
			this.after_limit = 0;
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE)other);
		}

		public void copyFrom(RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE other)
		{
			reset();
			// Strings are immutable, so sharing the reference gives the same result as a copy.
			ticket = other.ticket;
			top_limit = other.top_limit;
			before_limit = other.before_limit;
			after_limit = other.after_limit;
		}

		public virtual IMetaStruct clone()
		{
			RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE metaObj = new RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE();
			metaObj.copy(this);
			return metaObj;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;

			// Same framing as the other messages: an outer array of getFieldsCount() entries, then
			// the values.
			metaError = writer.BeginArray(getFieldsCount());
			if(MetaIoError.OK != metaError) return metaError;

			metaError = this.writeFields(writer);
			if(MetaIoError.OK != metaError) return metaError;

			return writer.EndArray();
		}
		
		/// <summary>
		/// The wire layout is ticket, top_limit, before_limit, after_limit. The three limits are
		/// all U32 with no names, so swapping two of them here or in readFields would silently
		/// exchange their values instead of failing.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;
			metaError = writer.WriteString(ticket);
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.WriteU32(top_limit);
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.WriteU32(before_limit);
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.WriteU32(after_limit);
			if(metaError != MetaIoError.OK) return metaError;
			return metaError;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = reader.BeginArray();
			// As in the other messages, a missing outer array becomes DeserializationFailed.
			if(MetaIoError.OK != metaError) return MetaIoError.NodeNotFound!=metaError ? metaError : MetaIoError.DeserializationFailed;
	
			metaError = this.readFields(reader);
			if(MetaIoError.OK != metaError) return metaError;
			
			metaError = reader.EndArray();
			if(MetaIoError.OK != metaError) return metaError;
			return metaError;
		}

		/// <summary>
		/// Fields are filled in place through ref. On a failure, fields read earlier keep their
		/// values and later fields keep their reset defaults; if before_limit fails, for example,
		/// after_limit is still 0.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;
			this.reset();
			metaError = reader.ReadString(ref ticket);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE.ticket', " + metaError);
				return metaError;
			}
			metaError = reader.ReadU32(ref top_limit);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE.top_limit', " + metaError);
				return metaError;
			}
			metaError = reader.ReadU32(ref before_limit);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE.before_limit', " + metaError);
				return metaError;
			}
			metaError = reader.ReadU32(ref after_limit);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_LEAGUE.after_limit', " + metaError);
				return metaError;
			}
			return metaError;
		}

		/// <summary>
		/// Counts the four scalar values in writeFields.
		/// </summary>
		public virtual int getFieldsCount() { return 4; }
	}

	/// <summary>
	/// Same layout as the arena response, plus a fourth uint list, positions, which is written and
	/// read last.
	/// </summary>
	public class RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 231126216;
		public uint CLASS_ID() { return 231126216; }
		public string CLASS_NAME() { return "RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE"; }

		public List<DataCompanion> players = new List<DataCompanion>();
		public List<DataItem> equip = new List<DataItem>();
		public List<uint> pvp_ratings = new List<uint>();
		/// <summary>
		/// Handled like pvp_ratings; nothing here ties its length to players.
		/// </summary>
		public List<uint> positions = new List<uint>();

		/// <summary>
		/// Same null-safe clearing as the arena response, extended to positions.
		/// </summary>
		public void reset()
		{
			if(null == players) players = new List<DataCompanion>();
			players.Clear();
			if(null == equip) equip = new List<DataItem>();
			equip.Clear();
			if(null == pvp_ratings) pvp_ratings = new List<uint>();
			pvp_ratings.Clear();
			if(null == positions) positions = new List<uint>();
			positions.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE)other);
		}

		/// <summary>
		/// Deep copy that replaces the current contents, as in the arena response; the uint lists
		/// are copied value by value.
		/// </summary>
		public void copyFrom(RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE other)
		{
			reset();
			for (int n = 0; (null != other.players) && (n < other.players.Count); n++)
			{
				DataCompanion players_elem = new DataCompanion();
				players_elem.copyFrom(other.players[n]);
				this.players.Add(players_elem);
			}
			for (int n = 0; (null != other.equip) && (n < other.equip.Count); n++)
			{
				DataItem equip_elem = new DataItem();
				equip_elem.copyFrom(other.equip[n]);
				this.equip.Add(equip_elem);
			}
			for (int n = 0; (null != other.pvp_ratings) && (n < other.pvp_ratings.Count); n++)
			{
				this.pvp_ratings.Add(other.pvp_ratings[n]);
			}
			for (int n = 0; (null != other.positions) && (n < other.positions.Count); n++)
			{
				this.positions.Add(other.positions[n]);
			}
		}

		public virtual IMetaStruct clone()
		{
			RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE metaObj = new RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE();
			metaObj.copy(this);
			return metaObj;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = writer.BeginArray(getFieldsCount());
			if(MetaIoError.OK != metaError) return metaError;

			metaError = this.writeFields(writer);
			if(MetaIoError.OK != metaError) return metaError;

			return writer.EndArray();
		}
		
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;
			metaError = writer.BeginArray(null!=players ? players.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != players) && (n < players.Count); n++)
			{
				metaError = players[n].write(writer);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.BeginArray(null!=equip ? equip.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != equip) && (n < equip.Count); n++)
			{
				metaError = equip[n].write(writer);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.BeginArray(null!=pvp_ratings ? pvp_ratings.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != pvp_ratings) && (n < pvp_ratings.Count); n++)
			{
				metaError = writer.WriteU32(pvp_ratings[n]);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			// positions is the fourth nested array. A field added after it also needs
			// getFieldsCount raised, or the outer header undercounts.
			metaError = writer.BeginArray(null!=positions ? positions.Count : 0);
			if(metaError != MetaIoError.OK) return metaError;
			for (int n = 0; (null != positions) && (n < positions.Count); n++)
			{
				metaError = writer.WriteU32(positions[n]);
				if(metaError != MetaIoError.OK) return metaError;
			}
			metaError = writer.EndArray();
			if(metaError != MetaIoError.OK) return metaError;
			return metaError;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = reader.BeginArray();
			if(MetaIoError.OK != metaError) return MetaIoError.NodeNotFound!=metaError ? metaError : MetaIoError.DeserializationFailed;
	
			metaError = this.readFields(reader);
			if(MetaIoError.OK != metaError) return metaError;
			
			metaError = reader.EndArray();
			if(MetaIoError.OK != metaError) return metaError;
			return metaError;
		}

		/// <summary>
		/// Same per-list steps as the arena response, repeated for four lists in the order
		/// writeFields emits them; a failure leaves the lists read so far filled and the rest
		/// empty.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;
			this.reset();
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.players.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_players = 0;
			metaError = reader.GetArraySize(ref mdCount_players);
			if (MetaIoError.OK != metaError) return metaError;
			if (players.Capacity < mdCount_players) players.Capacity = mdCount_players;
			while (mdCount_players > 0)
			{
				DataCompanion players_elem = new DataCompanion();
				metaError = players_elem.read(reader);
				if(metaError != MetaIoError.OK) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.players.[]', " + metaError);
					return metaError;
				}
				this.players.Add(players_elem);
				mdCount_players--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.players.EndArray', " + metaError);
				return metaError;
			}
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.equip.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_equip = 0;
			metaError = reader.GetArraySize(ref mdCount_equip);
			if (MetaIoError.OK != metaError) return metaError;
			if (equip.Capacity < mdCount_equip) equip.Capacity = mdCount_equip;
			while (mdCount_equip > 0)
			{
				DataItem equip_elem = new DataItem();
				metaError = equip_elem.read(reader);
				if(metaError != MetaIoError.OK) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.equip.[]', " + metaError);
					return metaError;
				}
				this.equip.Add(equip_elem);
				mdCount_equip--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.equip.EndArray', " + metaError);
				return metaError;
			}
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.pvp_ratings.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_pvp_ratings = 0;
			metaError = reader.GetArraySize(ref mdCount_pvp_ratings);
			if (MetaIoError.OK != metaError) return metaError;
			if (pvp_ratings.Capacity < mdCount_pvp_ratings) pvp_ratings.Capacity = mdCount_pvp_ratings;
			while (mdCount_pvp_ratings > 0)
			{
				uint pvp_ratings_valuetypeelem = (uint)0;
				metaError = reader.ReadU32(ref pvp_ratings_valuetypeelem);
				if (MetaIoError.OK != metaError) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.pvp_ratings.[]', " + metaError);
					return metaError;
				}
				this.pvp_ratings.Add(pvp_ratings_valuetypeelem);
				mdCount_pvp_ratings--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.pvp_ratings.EndArray', " + metaError);
				return metaError;
			}
			metaError = reader.BeginArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.positions.BeginArray', " + metaError);
				return metaError;
			}
			int mdCount_positions = 0;
			metaError = reader.GetArraySize(ref mdCount_positions);
			if (MetaIoError.OK != metaError) return metaError;
			// For example, a size of 10 raises capacity to at least 10 before ten ReadU32 calls
			// fill the list.
			if (positions.Capacity < mdCount_positions) positions.Capacity = mdCount_positions;
			while (mdCount_positions > 0)
			{
				uint positions_valuetypeelem = (uint)0;
				metaError = reader.ReadU32(ref positions_valuetypeelem);
				if (MetaIoError.OK != metaError) 
				{
					MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.positions.[]', " + metaError);
					return metaError;
				}
				this.positions.Add(positions_valuetypeelem);
				mdCount_positions--;
			}
			metaError = reader.EndArray();
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_TOP_PLAYERS_FOR_LEAGUE.positions.EndArray', " + metaError);
				return metaError;
			}
			return metaError;
		}

		/// <summary>
		/// Counts the nested arrays players, equip, pvp_ratings and positions.
		/// </summary>
		public virtual int getFieldsCount() { return 4; }
	}

	/// <summary>
	/// Holds a string, two byte values and a uint; companion_is_fresh is the only field in this
	/// document that is read as optional.
	/// </summary>
	public class RPC_REQ_PVP_ARENA_LOGIN : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 20465437;
		public uint CLASS_ID() { return 20465437; }
		public string CLASS_NAME() { return "RPC_REQ_PVP_ARENA_LOGIN"; }

		public string ticket = string.Empty;
		/// <summary>
		/// Stored as a byte and written as U8; the code does not limit it to 0 or 1, so any value
		/// from 0 to 255 round-trips.
		/// </summary>
		public byte companion_exists;
		public uint locale;
		/// <summary>
		/// reset sets this to 0, and that is the value it keeps when the field is absent on read.
		/// </summary>
		public byte companion_is_fresh;

		public void reset()
		{
			this.ticket = string.Empty;
			this.companion_exists = (byte)0;
			this.locale = 0;
			this.companion_is_fresh = (byte)0;
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((RPC_REQ_PVP_ARENA_LOGIN)other);
		}

		public void copyFrom(RPC_REQ_PVP_ARENA_LOGIN other)
		{
			// Scalar assignment after reset; ticket shares the immutable string reference.
			reset();
			ticket = other.ticket;
			companion_exists = other.companion_exists;
			locale = other.locale;
			companion_is_fresh = other.companion_is_fresh;
		}

		public virtual IMetaStruct clone()
		{
			RPC_REQ_PVP_ARENA_LOGIN metaObj = new RPC_REQ_PVP_ARENA_LOGIN();
			metaObj.copy(this);
			return metaObj;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = writer.BeginArray(getFieldsCount());
			if(MetaIoError.OK != metaError) return metaError;

			metaError = this.writeFields(writer);
			if(MetaIoError.OK != metaError) return metaError;

			return writer.EndArray();
		}
		
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaError = MetaIoError.OK;
			// The order is ticket, companion_exists, locale, companion_is_fresh. write always
			// emits all four, so the optional handling in readFields matters only for input that
			// lacks the last value.
			metaError = writer.WriteString(ticket);
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.WriteU8(companion_exists);
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.WriteU32(locale);
			if(metaError != MetaIoError.OK) return metaError;
			metaError = writer.WriteU8(companion_is_fresh);
			if(metaError != MetaIoError.OK) return metaError;
			return metaError;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;

			metaError = reader.BeginArray();
			// A missing outer array becomes DeserializationFailed here as well.
			if(MetaIoError.OK != metaError) return MetaIoError.NodeNotFound!=metaError ? metaError : MetaIoError.DeserializationFailed;
	
			metaError = this.readFields(reader);
			if(MetaIoError.OK != metaError) return metaError;
			
			metaError = reader.EndArray();
			if(MetaIoError.OK != metaError) return metaError;
			return metaError;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaError = MetaIoError.OK;
			this.reset();
			metaError = reader.ReadString(ref ticket);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_PVP_ARENA_LOGIN.ticket', " + metaError);
				return metaError;
			}
			metaError = reader.ReadU8(ref companion_exists);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_PVP_ARENA_LOGIN.companion_exists', " + metaError);
				return metaError;
			}
			metaError = reader.ReadU32(ref locale);
			if(metaError != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_PVP_ARENA_LOGIN.locale', " + metaError);
				return metaError;
			}
			// When the reader reports NodeNotFound, the code logs a warning and returns OK,
			// leaving companion_is_fresh at 0 from reset. A field array holding only ticket,
			// companion_exists and locale therefore reads successfully with companion_is_fresh =
			// 0. Any other error still fails.
			metaError = reader.ReadU8(ref companion_is_fresh);
			if(MetaIoError.OK != metaError)
			{
				if(MetaIoError.NodeNotFound==metaError)
				{
					MetaHelper.LogWarn("Missing optional field'RPC_REQ_PVP_ARENA_LOGIN.companion_is_fresh'");
					// read then goes on to call EndArray on the outer array as usual.
					return MetaIoError.OK;
				}
				MetaHelper.LogError("Failed read 'RPC_REQ_PVP_ARENA_LOGIN.companion_is_fresh', " + metaError);
				return metaError;
			}

			return metaError;
		}

		/// <summary>
		/// getFieldsCount is used only by write, so it stays 4 even though reading accepts three
		/// values.
		/// </summary>
		public virtual int getFieldsCount() { return 4; }
	}

}

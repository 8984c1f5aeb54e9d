/*
 * Defines four RPC message types that share one IMetaStruct pattern: public fields, a reset to
 * defaults, copy and clone, and a write/read pair that encodes the fields as one positional array.
 * Writing runs write, then BeginArray(field count), then writeFields, then EndArray. Reading
 * mirrors it with read, BeginArray, readFields and EndArray. The field order in writeFields and
 * readFields is therefore the wire format and must stay the same on both sides. Every readFields
 * calls reset first, so an object can be reused for repeated reads. Any result other than
 * MetaIoError.NONE stops the operation and is returned at once.
 */
using System;
using System.Collections.Generic;
using game;

namespace game {
/// <summary>
/// Response carrying an RPC error code and a version number, encoded as two elements: the error as
/// a signed 32-bit integer, then the version as an unsigned 32-bit integer.
/// </summary>
public class RPC_RSP_GET_DATA_VERSION : IMetaStruct {
	public EnumRpcError error;
	public uint version;

	public UInt32	CLASS_ID() { return 195332319u; }
	public string	CLASS_NAME() { return "RPC_RSP_GET_DATA_VERSION"; }
	/// <summary>
	/// Same number that CLASS_ID returns, available without an instance; the two must hold the same
	/// value.
	/// </summary>
	public static UInt32 STATIC_CLASS_ID = 195332319;

	/// <summary>
	/// Restores SUCCESS and zero. It is called at the start of copyFrom and readFields, so no field
	/// keeps a value from earlier use.
	/// </summary>
	public void		reset() {
		error = EnumRpcError.SUCCESS;
		version = 0u;
	}

	/// <summary>
	/// The cast throws InvalidCastException if other is a different IMetaStruct type. A null other
	/// passes the cast and then throws in copyFrom on the first field access.
	/// </summary>
	virtual public void copy(IMetaStruct other) { copyFrom((RPC_RSP_GET_DATA_VERSION) other); }
	public void copyFrom(RPC_RSP_GET_DATA_VERSION other) {
		reset();
		error = other.error;
		version = other.version;
	}

	/// <summary>
	/// Builds a fresh instance and runs copy on it; both fields are value types, so the clone
	/// shares nothing with this object.
	/// </summary>
	virtual public IMetaStruct clone() { var instance = new RPC_RSP_GET_DATA_VERSION(); instance.copy(this); return instance; }

	/// <summary>
	/// Wraps the fields in an array whose length comes from getFieldsCount. That count must equal
	/// the number of values writeFields emits, so adding a field means changing writeFields,
	/// readFields and getFieldsCount together.
	/// </summary>
	virtual public MetaIoError write(IDataWriter writer)
	{
		var error = MetaIoError.NONE;

		error = writer.BeginArray(getFieldsCount());
		if (error != MetaIoError.NONE) { return error; }

		error = writeFields(writer);
		if (error != MetaIoError.NONE) { return error; }

		return writer.EndArray();
	}

	virtual public MetaIoError writeFields(IDataWriter writer)
	{
		var error = MetaIoError.NONE;
		// The local variable named error hides the field, so this.error is needed to reach the
		// enum, which is written as its Int32 value.
		if ((error = writer.WriteI32((Int32) this.error)) != MetaIoError.NONE) { return error; }
		if ((error = writer.WriteU32(version))            != MetaIoError.NONE) { return error; }

		return error;
	}

	virtual public MetaIoError read(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		error = reader.BeginArray();
		// A wrong type where the array should start is reported as INVALID_STRUCT; any other
		// failure passes through unchanged.
		if (error != MetaIoError.NONE) { return error == MetaIoError.INVALID_TYPE ? MetaIoError.INVALID_STRUCT : error; }

		error = readFields(reader);
		if (error != MetaIoError.NONE) { return error; }

		// EndArray is checked as well, so a failure at the array's end is reported even when both
		// fields were read.
		error = reader.EndArray();
		if (error != MetaIoError.NONE) { return error; }
		return error;
	}

	virtual public MetaIoError readFields(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		// Resetting first means that if a read fails part way, fields not yet reached hold
		// defaults rather than old data.
		reset();

		// The enum is read through an int temporary because a ref argument must have exactly the
		// type ReadI32 takes. The cast afterwards does no range check, so an integer outside
		// EnumRpcError's members is kept as it is.
		var errorTemp = 0;
		if ((error = reader.ReadI32(ref errorTemp)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_DATA_VERSION.error', " + error); return error; }
		this.error = (EnumRpcError) errorTemp;
		if ((error = reader.ReadU32(ref version))    != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_DATA_VERSION.version', " + error);    return error; }

		return error;
	}

	/// <summary>
	/// Two: error and version.
	/// </summary>
	virtual public int getFieldsCount() { return 2; }
} // RPC_RSP_GET_DATA_VERSION

/// <summary>
/// Request with a single string field, encoded as a one-element array.
/// </summary>
public class RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA : IMetaStruct {
	public string ticket = string.Empty;

	public UInt32	CLASS_ID() { return 20674178u; }
	public string	CLASS_NAME() { return "RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA"; }
	public static UInt32 STATIC_CLASS_ID = 20674178;

	public void		reset() {
		// After construction or reset the field holds an empty string rather than null.
		ticket = string.Empty;
	}

	virtual public void copy(IMetaStruct other) { copyFrom((RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA) other); }
	public void copyFrom(RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA other) {
		reset();
		// Strings are immutable, so sharing the reference gives the same result as copying the
		// text.
		ticket = other.ticket;
	}

	virtual public IMetaStruct clone() { var instance = new RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA(); instance.copy(this); return instance; }

	/// <summary>
	/// Same framing as the other types: one outer array of getFieldsCount elements around
	/// writeFields.
	/// </summary>
	virtual public MetaIoError write(IDataWriter writer)
	{
		var error = MetaIoError.NONE;

		error = writer.BeginArray(getFieldsCount());
		if (error != MetaIoError.NONE) { return error; }

		error = writeFields(writer);
		if (error != MetaIoError.NONE) { return error; }

		return writer.EndArray();
	}

	virtual public MetaIoError writeFields(IDataWriter writer)
	{
		var error = MetaIoError.NONE;
		if ((error = writer.WriteString(ticket)) != MetaIoError.NONE) { return error; }

		return error;
	}

	virtual public MetaIoError read(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		// As elsewhere, INVALID_TYPE at the opening array becomes INVALID_STRUCT.
		error = reader.BeginArray();
		if (error != MetaIoError.NONE) { return error == MetaIoError.INVALID_TYPE ? MetaIoError.INVALID_STRUCT : error; }

		error = readFields(reader);
		if (error != MetaIoError.NONE) { return error; }

		error = reader.EndArray();
		if (error != MetaIoError.NONE) { return error; }
		return error;
	}

	virtual public MetaIoError readFields(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		reset();

		// A failed read is logged with the qualified field name and then returned.
		if ((error = reader.ReadString(ref ticket)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA.ticket', " + error); return error; }

		return error;
	}

	/// <summary>
	/// One field, the string.
	/// </summary>
	virtual public int getFieldsCount() { return 1; }
} // RPC_REQ_GET_PLAYERS_FOR_PVP_ARENA

/// <summary>
/// Response made of seven lists of nested structs. Each list is encoded as its own inner array
/// inside a seven-element outer array, in the order players, companions, equip_players,
/// equip_companions, boosters_players, boosters_companions, outcomes.
/// </summary>
public class RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA : IMetaStruct {
	public List<DataCompanion> players = new List<DataCompanion>();
	public List<DataCompanion> companions = new List<DataCompanion>();
	public List<DataItem> equip_players = new List<DataItem>();
	public List<DataItem> equip_companions = new List<DataItem>();
	public List<DataBooster> boosters_players = new List<DataBooster>();
	public List<DataBooster> boosters_companions = new List<DataBooster>();
	public List<DataPvpPossibleOutcomes> outcomes = new List<DataPvpPossibleOutcomes>();

	public UInt32	CLASS_ID() { return 22327901u; }
	public string	CLASS_NAME() { return "RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA"; }
	public static UInt32 STATIC_CLASS_ID = 22327901;

	/// <summary>
	/// Clears each list in place, first creating it if a caller had set it to null. This guarantees
	/// that the Add calls in copyFrom and readFields, which both run after reset, find a non-null
	/// list.
	/// </summary>
	public void		reset() {
		if (players == null) { players = new List<DataCompanion>(); }
		players.Clear();
		if (companions == null) { companions = new List<DataCompanion>(); }
		companions.Clear();
		if (equip_players == null) { equip_players = new List<DataItem>(); }
		equip_players.Clear();
		if (equip_companions == null) { equip_companions = new List<DataItem>(); }
		equip_companions.Clear();
		if (boosters_players == null) { boosters_players = new List<DataBooster>(); }
		boosters_players.Clear();
		if (boosters_companions == null) { boosters_companions = new List<DataBooster>(); }
		boosters_companions.Clear();
		if (outcomes == null) { outcomes = new List<DataPvpPossibleOutcomes>(); }
		outcomes.Clear();
	}

	virtual public void copy(IMetaStruct other) { copyFrom((RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA) other); }
	public void copyFrom(RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA other) {
		// Each element is copied into a new object through its own copyFrom, so the lists here
		// hold their own element objects, not those of other. The loop conditions treat a null
		// list in other as empty.
		reset();
		{
			for (int i = 0; other.players != null && i < other.players.Count; ++i) {
				var element = new DataCompanion();
				element.copyFrom(other.players[i]);
				this.players.Add(element);
			}
		}
		{
			for (int i = 0; other.companions != null && i < other.companions.Count; ++i) {
				var element = new DataCompanion();
				element.copyFrom(other.companions[i]);
				this.companions.Add(element);
			}
		}
		{
			for (int i = 0; other.equip_players != null && i < other.equip_players.Count; ++i) {
				var element = new DataItem();
				element.copyFrom(other.equip_players[i]);
				this.equip_players.Add(element);
			}
		}
		{
			for (int i = 0; other.equip_companions != null && i < other.equip_companions.Count; ++i) {
				var element = new DataItem();
				element.copyFrom(other.equip_companions[i]);
				this.equip_companions.Add(element);
			}
		}
		{
			for (int i = 0; other.boosters_players != null && i < other.boosters_players.Count; ++i) {
				var element = new DataBooster();
				element.copyFrom(other.boosters_players[i]);
				this.boosters_players.Add(element);
			}
		}
		{
			for (int i = 0; other.boosters_companions != null && i < other.boosters_companions.Count; ++i) {
				var element = new DataBooster();
				element.copyFrom(other.boosters_companions[i]);
				this.boosters_companions.Add(element);
			}
		}
		{
			for (int i = 0; other.outcomes != null && i < other.outcomes.Count; ++i) {
				var element = new DataPvpPossibleOutcomes();
				element.copyFrom(other.outcomes[i]);
				this.outcomes.Add(element);
			}
		}
	}

	/// <summary>
	/// The clone's lists hold new element objects built by copyFrom.
	/// </summary>
	virtual public IMetaStruct clone() { var instance = new RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA(); instance.copy(this); return instance; }

	virtual public MetaIoError write(IDataWriter writer)
	{
		var error = MetaIoError.NONE;

		error = writer.BeginArray(getFieldsCount());
		if (error != MetaIoError.NONE) { return error; }

		error = writeFields(writer);
		if (error != MetaIoError.NONE) { return error; }

		return writer.EndArray();
	}

	/// <summary>
	/// Each list becomes BeginArray(count), one nested write per element, then EndArray. A null
	/// list is written with count 0 and no elements, the same as an empty list, so a reader gets an
	/// empty list back. Example: two players and no companions give BeginArray(2), two
	/// DataCompanion writes and EndArray, then BeginArray(0) and EndArray.
	/// </summary>
	virtual public MetaIoError writeFields(IDataWriter writer)
	{
		var error = MetaIoError.NONE;
		if ((error = writer.BeginArray(players != null ? players.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; players != null && i < players.Count; i++) {
			var element = players[i];
			// Elements must be non-null, because write is called on each one directly.
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }
		if ((error = writer.BeginArray(companions != null ? companions.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; companions != null && i < companions.Count; i++) {
			var element = companions[i];
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }
		if ((error = writer.BeginArray(equip_players != null ? equip_players.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; equip_players != null && i < equip_players.Count; i++) {
			var element = equip_players[i];
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }
		if ((error = writer.BeginArray(equip_companions != null ? equip_companions.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; equip_companions != null && i < equip_companions.Count; i++) {
			var element = equip_companions[i];
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }
		if ((error = writer.BeginArray(boosters_players != null ? boosters_players.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; boosters_players != null && i < boosters_players.Count; i++) {
			var element = boosters_players[i];
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }
		if ((error = writer.BeginArray(boosters_companions != null ? boosters_companions.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; boosters_companions != null && i < boosters_companions.Count; i++) {
			var element = boosters_companions[i];
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }
		if ((error = writer.BeginArray(outcomes != null ? outcomes.Count : 0)) != MetaIoError.NONE) { return error; }
		for (int i = 0; outcomes != null && i < outcomes.Count; i++) {
			var element = outcomes[i];
			if ((error = element.write(writer)) != MetaIoError.NONE) { return error; }
		}
		if ((error = writer.EndArray()) != MetaIoError.NONE) { return error; }

		return error;
	}

	virtual public MetaIoError read(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		error = reader.BeginArray();
		if (error != MetaIoError.NONE) { return error == MetaIoError.INVALID_TYPE ? MetaIoError.INVALID_STRUCT : error; }

		error = readFields(reader);
		if (error != MetaIoError.NONE) { return error; }

		error = reader.EndArray();
		if (error != MetaIoError.NONE) { return error; }
		return error;
	}

	/// <summary>
	/// Reads the seven inner arrays in the order writeFields wrote them. For each array, the size
	/// from GetArraySize sets how many elements are read, and each element is read into a new
	/// object and appended to a list that reset has just emptied.
	/// </summary>
	virtual public MetaIoError readFields(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		reset();

		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.players.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			// Example: a size of 3 runs the loop with count 3, 2, then 1 and adds three
			// companions. A size of zero or below skips the loop and leaves the list empty.
			while (count > 0 ) {
				var element = new DataCompanion();
				// On a failed element the list name is logged and the error returned; elements
				// added before it stay in the list.
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.players.[]', " + error); return error; }
				this.players.Add(element);
				count -= 1;
			}
		}
		// This list's array is closed before the next list's BeginArray; the same pattern repeats
		// for the other six lists.
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.players.EndArray', " + error); return error; }

		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.companions.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			while (count > 0 ) {
				var element = new DataCompanion();
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.companions.[]', " + error); return error; }
				this.companions.Add(element);
				count -= 1;
			}
		}
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.companions.EndArray', " + error); return error; }

		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.equip_players.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			while (count > 0 ) {
				var element = new DataItem();
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.equip_players.[]', " + error); return error; }
				this.equip_players.Add(element);
				count -= 1;
			}
		}
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.equip_players.EndArray', " + error); return error; }

		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.equip_companions.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			while (count > 0 ) {
				var element = new DataItem();
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.equip_companions.[]', " + error); return error; }
				this.equip_companions.Add(element);
				count -= 1;
			}
		}
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.equip_companions.EndArray', " + error); return error; }

		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.boosters_players.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			while (count > 0 ) {
				var element = new DataBooster();
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.boosters_players.[]', " + error); return error; }
				this.boosters_players.Add(element);
				count -= 1;
			}
		}
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.boosters_players.EndArray', " + error); return error; }

		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.boosters_companions.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			while (count > 0 ) {
				var element = new DataBooster();
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.boosters_companions.[]', " + error); return error; }
				this.boosters_companions.Add(element);
				count -= 1;
			}
		}
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.boosters_companions.EndArray', " + error); return error; }

		// outcomes is read last, matching its position in writeFields.
		if ((error = reader.BeginArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.outcomes.BeginArray', " + error); return error; }
		{
			var count = 0;
			error = reader.GetArraySize(ref count);
			if (error != MetaIoError.NONE) { return error; }
			while (count > 0 ) {
				var element = new DataPvpPossibleOutcomes();
				if ((error = element.read(reader)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.outcomes.[]', " + error); return error; }
				this.outcomes.Add(element);
				count -= 1;
			}
		}
		if ((error = reader.EndArray()) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA.outcomes.EndArray', " + error); return error; }

		return error;
	}

	/// <summary>
	/// Seven, one per list.
	/// </summary>
	virtual public int getFieldsCount() { return 7; }
} // RPC_RSP_GET_PLAYERS_FOR_PVP_ARENA

/// <summary>
/// Request with a string and two unsigned 32-bit numbers, written in the order ticket, limit,
/// locale.
/// </summary>
public class RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA : IMetaStruct {
	public string ticket = string.Empty;
	public UInt32 limit;
	public UInt32 locale;

	public UInt32	CLASS_ID() { return 261099946u; }
	public string	CLASS_NAME() { return "RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA"; }
	public static UInt32 STATIC_CLASS_ID = 261099946;

	/// <summary>
	/// All three fields return to an empty string or zero.
	/// </summary>
	public void		reset() {
		ticket = string.Empty;
		limit = 0u;
		locale = 0u;
	}

	virtual public void copy(IMetaStruct other) { copyFrom((RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA) other); }
	public void copyFrom(RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA other) {
		reset();
		ticket = other.ticket;
		limit = other.limit;
		locale = other.locale;
	}

	virtual public IMetaStruct clone() { var instance = new RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA(); instance.copy(this); return instance; }

	virtual public MetaIoError write(IDataWriter writer)
	{
		var error = MetaIoError.NONE;

		error = writer.BeginArray(getFieldsCount());
		if (error != MetaIoError.NONE) { return error; }

		error = writeFields(writer);
		if (error != MetaIoError.NONE) { return error; }

		return writer.EndArray();
	}

	/// <summary>
	/// This order is the wire order that readFields depends on.
	/// </summary>
	virtual public MetaIoError writeFields(IDataWriter writer)
	{
		var error = MetaIoError.NONE;
		if ((error = writer.WriteString(ticket)) != MetaIoError.NONE) { return error; }
		if ((error = writer.WriteU32(limit))     != MetaIoError.NONE) { return error; }
		if ((error = writer.WriteU32(locale))    != MetaIoError.NONE) { return error; }

		return error;
	}

	virtual public MetaIoError read(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		error = reader.BeginArray();
		if (error != MetaIoError.NONE) { return error == MetaIoError.INVALID_TYPE ? MetaIoError.INVALID_STRUCT : error; }

		error = readFields(reader);
		if (error != MetaIoError.NONE) { return error; }

		error = reader.EndArray();
		if (error != MetaIoError.NONE) { return error; }
		return error;
	}

	virtual public MetaIoError readFields(IDataReader reader)
	{
		var error = MetaIoError.NONE;
		reset();

		// Fields are read in the order they were written. A failure logs the field name and stops,
		// leaving later fields at their reset values.
		if ((error = reader.ReadString(ref ticket)) != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA.ticket', " + error); return error; }
		if ((error = reader.ReadU32(ref limit))     != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA.limit', " + error);     return error; }
		if ((error = reader.ReadU32(ref locale))    != MetaIoError.NONE) { MetaHelper.LogError("Failed read 'RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA.locale', " + error);    return error; }

		return error;
	}

	/// <summary>
	/// Three fields.
	/// </summary>
	virtual public int getFieldsCount() { return 3; }
} // RPC_REQ_GET_TOP_PLAYERS_FOR_PVP_ARENA

} // namespace game

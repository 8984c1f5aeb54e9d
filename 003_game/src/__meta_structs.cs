/*
 * Defines request and response messages that are copied in memory and serialized through
 * IDataWriter and IDataReader. Each message type implements IMetaStruct with the same pattern:
 * reset, copy and clone for deep duplication, write and read for framing, and writeFields and
 * readFields for the fields themselves. On the wire, every message is an array whose declared
 * length comes from getFieldsCount. Its fields follow in declaration order, and each list field is
 * a nested array of elements that serialize themselves. Reading resets the instance first, then
 * consumes fields in exactly the order writeFields produced them, logging each failure through
 * MetaHelper and returning the first non-OK MetaIoError.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;
using System.Collections.Generic;

namespace game
{
/// <summary>
/// Response with an enum error code, two lists of nested structs and a trailing string; only the
/// trailing string may be absent when reading.
/// </summary>
public class RPC_RSP_GET_PENDINGS_2 : IMetaStruct
{
    public RPC_RSP_GET_PENDINGS_2() {}
	/// <summary>
	/// CLASS_ID returns the same literal instead of reading this field, and this field is mutable,
	/// so the two agree only while both hold the same number.
	/// </summary>
	public static uint STATIC_CLASS_ID = 76072609;
    public uint CLASS_ID() { return 76072609; }
    public string CLASS_NAME() { return "RPC_RSP_GET_PENDINGS_2"; }

	// STRUCT CONTENT BEGIN
	public EnumRpcError error;
	/// <summary>
	/// Both list fields start non-null, and reset recreates them if they were set to null. Writers
	/// treat a null list as an empty array.
	/// </summary>
	public List<DataPending> items = new List<DataPending>();
	public List<DataGame> state = new List<DataGame>();
	public string ext_id = string.Empty;
	// STRUCT CONTENT END

	public void reset() {
		// Lists are cleared in place rather than replaced, so any outside code holding a reference
		// to one of these lists sees it emptied too.
		error = EnumRpcError.SUCCESS;
		if (items == null) {
			items = new List<DataPending>();
		}
		items.Clear();
		if (state == null) {
			state = new List<DataGame>();
		}
		state.Clear();
		ext_id = string.Empty;
	}

	public virtual void copy(IMetaStruct other) {
		// Passing an IMetaStruct of another type throws InvalidCastException. Passing null reaches
		// copyFrom and fails at the first read of other.
		copyFrom((RPC_RSP_GET_PENDINGS_2)other);
	}

	/// <summary>
	/// Deep copy: reset empties this instance first so entries never accumulate, then each element
	/// is rebuilt as a fresh object through its own copyFrom. A null list in other yields an empty
	/// list here. Calling this with the same instance empties both lists, because reset runs before
	/// the loops read other.
	/// </summary>
	public void copyFrom(RPC_RSP_GET_PENDINGS_2 other) {
		reset();
		this.error = other.error;
		for (var i = 0; (other.items != null) && (i < other.items.Count); ++i) {
			var val = new DataPending();
			val.copyFrom(other.items[i]);
			this.items.Add(val);
		}
		for (var i = 0; (other.state != null) && (i < other.state.Count); ++i) {
			var val = new DataGame();
			val.copyFrom(other.state[i]);
			this.state.Add(val);
		}
		this.ext_id = other.ext_id;
	}

	/// <summary>
	/// Goes through the virtual copy, so a subclass that overrides copy also changes what clone
	/// produces. The result shares no list or list element with this instance.
	/// </summary>
	public virtual IMetaStruct clone() {
		var val = new RPC_RSP_GET_PENDINGS_2();
		val.copy(this);
		return val;
	}

	/// <summary>
	/// Frames the message as one array of getFieldsCount entries, here 4. On the first non-OK
	/// result the method returns at once, so the writer may be left inside an unclosed array.
	/// </summary>
	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	/// <summary>
	/// Field order here is the wire contract and must match readFields: error, items, state,
	/// ext_id. For example, with two items and an empty state the output is the error int, then
	/// BeginArray(2) with two element arrays and EndArray, then BeginArray(0) and EndArray, then
	/// the string.
	/// </summary>
	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// The enum travels as its underlying int. A value outside the enum's named members still
		// round-trips, because readFields casts the raw int back without checking it.
		if ((err = writer.WriteI32((int)error)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		if ((err = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		for (var i = 0; (items != null) && (i < items.Count); ++i) {
			if ((err = items[i].write(writer)) != MetaIoError.MIO_OK)
			{
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.MIO_OK)
		{
			return err;
		}
		if ((err = writer.BeginArray(state != null ? state.Count : 0)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		for (var i = 0; (state != null) && (i < state.Count); ++i) {
			if ((err = state[i].write(writer)) != MetaIoError.MIO_OK)
			{
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.MIO_OK)
		{
			return err;
		}
		if ((err = writer.WriteString(ext_id)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	/// <summary>
	/// If the reader has no data left even for the opening array, the error is reported as
	/// MIO_STRUCT_VERSION_MISMATCH instead of no-more-data. Any other error, and any no-more-data
	/// raised inside readFields, is returned unchanged.
	/// </summary>
	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	/// <summary>
	/// Because reset runs first, a failure partway through leaves the fields read so far in place
	/// and the remaining ones at their reset values.
	/// </summary>
	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		// The enum cannot be passed by ref to ReadI32, so the raw int is read into a temporary and
		// cast afterwards.
		var tmpErrorRaw = 0;
		if ((err = reader.ReadI32(ref tmpErrorRaw)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.error', " + err);
			return err;
		}
		error = (EnumRpcError)tmpErrorRaw;
		if ((err = reader.BeginArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.items.BeginArray', " + err);
			return err;
		}
		var size_of_items = 0;
		err = reader.GetArraySize(out size_of_items);
		if (err != MetaIoError.MIO_OK) { return err; }
		// Capacity is raised to the declared count so the Adds below do not reallocate. It only
		// grows, never shrinks. A zero or negative count changes nothing, and the loop below then
		// does not run.
		if (this.items.Capacity < size_of_items)
		{
			this.items.Capacity = size_of_items;
		}
		// Counts down from the declared size, and each element reads its own framed array. On the
		// first element failure the method returns, keeping the elements already added in the
		// list.
		while (size_of_items > 0)
		{
			var item = new DataPending();
			if ((err = item.read(reader)) != MetaIoError.MIO_OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.items.[]', " + err);
				return err;
			}
			items.Add(item);
			size_of_items--;
		}
		if ((err = reader.EndArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.items.EndArray', " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.state.BeginArray', " + err);
			return err;
		}
		var size_of_state = 0;
		err = reader.GetArraySize(out size_of_state);
		if (err != MetaIoError.MIO_OK) { return err; }
		if (this.state.Capacity < size_of_state)
		{
			this.state.Capacity = size_of_state;
		}
		while (size_of_state > 0)
		{
			var item = new DataGame();
			if ((err = item.read(reader)) != MetaIoError.MIO_OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.state.[]', " + err);
				return err;
			}
			state.Add(item);
			size_of_state--;
		}
		if ((err = reader.EndArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.state.EndArray', " + err);
			return err;
		}
		// ext_id is the only field here allowed to be missing. Running out of data logs a warning
		// and returns OK, with reset having already set ext_id to string.Empty, so a message
		// written without this field still reads. The early return would skip anything placed
		// after it, so this handling only fits the final field.
		if ((err = reader.ReadString(ref ext_id)) != MetaIoError.MIO_OK)
		{
			if (err == MetaIoError.MIO_ERROR_READER_NO_MORE_DATA)
			{
				MetaHelper.LogWarn("Missing optional field'RPC_RSP_GET_PENDINGS_2.ext_id'");
				return MetaIoError.MIO_OK;
			}
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_PENDINGS_2.ext_id', " + err);
			return err;
		}
		return err;
	}

	/// <summary>
	/// Must equal the number of values writeFields emits, because write announces it as the outer
	/// array length.
	/// </summary>
	public virtual int getFieldsCount() {
		return 4;
	}
}

/// <summary>
/// Request carrying a string and an unsigned id, serialized in that order as a two-entry array.
/// </summary>
public class RPC_REQ_APPLY_PENDING : IMetaStruct
{
    public RPC_REQ_APPLY_PENDING() {}
	public static uint STATIC_CLASS_ID = 190189800;
    public uint CLASS_ID() { return 190189800; }
    public string CLASS_NAME() { return "RPC_REQ_APPLY_PENDING"; }

	// STRUCT CONTENT BEGIN
	public string ticket = string.Empty;
	public uint id;
	// STRUCT CONTENT END

	public void reset() {
		ticket = string.Empty;
		id = 0;
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_REQ_APPLY_PENDING)other);
	}

	/// <summary>
	/// Both fields are immutable values or strings, so plain assignment already gives an
	/// independent copy.
	/// </summary>
	public void copyFrom(RPC_REQ_APPLY_PENDING other) {
		reset();
		this.ticket = other.ticket;
		this.id = other.id;
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_REQ_APPLY_PENDING();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// Order is string first, then the id as U32; readFields reads them in the same order.
		if ((err = writer.WriteString(ticket)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		if ((err = writer.WriteU32(id)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	/// <summary>
	/// Unlike ext_id in the pending-list response, neither field is optional: a missing id is
	/// logged and returned as an error.
	/// </summary>
	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		if ((err = reader.ReadString(ref ticket)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_APPLY_PENDING.ticket', " + err);
			return err;
		}
		if ((err = reader.ReadU32(ref id)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_APPLY_PENDING.id', " + err);
			return err;
		}
		return err;
	}

	public virtual int getFieldsCount() {
		return 2;
	}
}

/// <summary>
/// Response whose error is a plain uint. It is written with WriteU32 and reset to 0, with no enum
/// cast.
/// </summary>
public class RPC_RSP_APPLY_PENDING : IMetaStruct
{
    public RPC_RSP_APPLY_PENDING() {}
	public static uint STATIC_CLASS_ID = 119250042;
    public uint CLASS_ID() { return 119250042; }
    public string CLASS_NAME() { return "RPC_RSP_APPLY_PENDING"; }

	// STRUCT CONTENT BEGIN
	public uint error;
	// STRUCT CONTENT END

	public void reset() {
		error = 0;
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_RSP_APPLY_PENDING)other);
	}

	/// <summary>
	/// reset before assignment keeps the copy-then-overwrite pattern of the other types, although
	/// the single field is overwritten anyway.
	/// </summary>
	public void copyFrom(RPC_RSP_APPLY_PENDING other) {
		reset();
		this.error = other.error;
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_RSP_APPLY_PENDING();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// The only value inside the one-entry outer array written by write.
		if ((err = writer.WriteU32(error)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		// On failure the error stays at the 0 that reset gave it, unless the reader already
		// changed it.
		if ((err = reader.ReadU32(ref error)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_APPLY_PENDING.error', " + err);
			return err;
		}
		return err;
	}

	public virtual int getFieldsCount() {
		return 1;
	}
}

/// <summary>
/// Request holding a single string, sent as a one-entry array.
/// </summary>
public class RPC_REQ_GET_GAME_VERSION : IMetaStruct
{
    public RPC_REQ_GET_GAME_VERSION() {}
	public static uint STATIC_CLASS_ID = 195110905;
    public uint CLASS_ID() { return 195110905; }
    public string CLASS_NAME() { return "RPC_REQ_GET_GAME_VERSION"; }

	// STRUCT CONTENT BEGIN
	public string ticket = string.Empty;
	// STRUCT CONTENT END

	public void reset() {
		ticket = string.Empty;
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_REQ_GET_GAME_VERSION)other);
	}

	public void copyFrom(RPC_REQ_GET_GAME_VERSION other) {
		reset();
		this.ticket = other.ticket;
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_REQ_GET_GAME_VERSION();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// An empty string is still written as a value, so the array always holds exactly
		// getFieldsCount entries.
		if ((err = writer.WriteString(ticket)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		// reset runs first, so a failed read leaves ticket as string.Empty unless the reader set
		// it.
		if ((err = reader.ReadString(ref ticket)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_GET_GAME_VERSION.ticket', " + err);
			return err;
		}
		return err;
	}

	public virtual int getFieldsCount() {
		return 1;
	}
}

/// <summary>
/// Response holding a version number stored as an ObscuredFloat, the Anti-Cheat Toolkit type that
/// keeps the value encoded in memory and converts to and from float.
/// </summary>
public class RPC_RSP_GET_GAME_VERSION : IMetaStruct
{
    public RPC_RSP_GET_GAME_VERSION() {}
	public static uint STATIC_CLASS_ID = 174956801;
    public uint CLASS_ID() { return 174956801; }
    public string CLASS_NAME() { return "RPC_RSP_GET_GAME_VERSION"; }

	// STRUCT CONTENT BEGIN
	public ObscuredFloat version = 0;
	// STRUCT CONTENT END

	public void reset() {
		version = 0;
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_RSP_GET_GAME_VERSION)other);
	}

	public void copyFrom(RPC_RSP_GET_GAME_VERSION other) {
		reset();
		// Assigns the ObscuredFloat struct as a whole, so no float conversion is involved here.
		this.version = other.version;
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_RSP_GET_GAME_VERSION();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// The explicit cast produces the plain float, so the value is written unencoded.
		if ((err = writer.WriteFloat((float)version)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		// The reader needs a ref float, not an ObscuredFloat, so the value lands in a 0f temporary
		// first and is converted by the assignment below.
		var tmpVersionRaw = new float();
		if ((err = reader.ReadFloat(ref tmpVersionRaw)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_GET_GAME_VERSION.version', " + err);
			return err;
		}
		version = tmpVersionRaw;
		return err;
	}

	public virtual int getFieldsCount() {
		return 1;
	}
}

/// <summary>
/// Request pairing a string with a list of DataGoldLog entries; the list is written as a nested
/// array after the string.
/// </summary>
public class RPC_REQ_SAVE_GOLD_LOG : IMetaStruct
{
    public RPC_REQ_SAVE_GOLD_LOG() {}
	public static uint STATIC_CLASS_ID = 79009293;
    public uint CLASS_ID() { return 79009293; }
    public string CLASS_NAME() { return "RPC_REQ_SAVE_GOLD_LOG"; }

	// STRUCT CONTENT BEGIN
	public string ticket = string.Empty;
	public List<DataGoldLog> items = new List<DataGoldLog>();
	// STRUCT CONTENT END

	public void reset() {
		ticket = string.Empty;
		if (items == null) {
			items = new List<DataGoldLog>();
		}
		items.Clear();
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_REQ_SAVE_GOLD_LOG)other);
	}

	/// <summary>
	/// Each DataGoldLog is rebuilt through its own copyFrom, so later edits to other's entries do
	/// not show up here.
	/// </summary>
	public void copyFrom(RPC_REQ_SAVE_GOLD_LOG other) {
		reset();
		this.ticket = other.ticket;
		for (var i = 0; (other.items != null) && (i < other.items.Count); ++i) {
			var val = new DataGoldLog();
			val.copyFrom(other.items[i]);
			this.items.Add(val);
		}
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_REQ_SAVE_GOLD_LOG();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		if ((err = writer.WriteString(ticket)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		// A null list is written as an empty array, so the reader always finds the array it
		// expects.
		if ((err = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		for (var i = 0; (items != null) && (i < items.Count); ++i) {
			if ((err = items[i].write(writer)) != MetaIoError.MIO_OK)
			{
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		if ((err = reader.ReadString(ref ticket)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GOLD_LOG.ticket', " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GOLD_LOG.items.BeginArray', " + err);
			return err;
		}
		var size_of_items = 0;
		// The count read here drives both the capacity step and the loop below. Each element must
		// then consume exactly one framed entry, or EndArray will fail.
		err = reader.GetArraySize(out size_of_items);
		if (err != MetaIoError.MIO_OK) { return err; }
		if (this.items.Capacity < size_of_items)
		{
			this.items.Capacity = size_of_items;
		}
		while (size_of_items > 0)
		{
			var item = new DataGoldLog();
			if ((err = item.read(reader)) != MetaIoError.MIO_OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GOLD_LOG.items.[]', " + err);
				return err;
			}
			items.Add(item);
			size_of_items--;
		}
		if ((err = reader.EndArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GOLD_LOG.items.EndArray', " + err);
			return err;
		}
		return err;
	}

	/// <summary>
	/// Two entries, the string and the list array; the list elements sit inside the second entry
	/// and do not add to this count.
	/// </summary>
	public virtual int getFieldsCount() {
		return 2;
	}
}

/// <summary>
/// Response with only a uint error, laid out the same way as the apply-pending response.
/// </summary>
public class RPC_RSP_SAVE_GOLD_LOG : IMetaStruct
{
    public RPC_RSP_SAVE_GOLD_LOG() {}
	public static uint STATIC_CLASS_ID = 150477471;
    public uint CLASS_ID() { return 150477471; }
    public string CLASS_NAME() { return "RPC_RSP_SAVE_GOLD_LOG"; }

	// STRUCT CONTENT BEGIN
	public uint error;
	// STRUCT CONTENT END

	public void reset() {
		error = 0;
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_RSP_SAVE_GOLD_LOG)other);
	}

	public void copyFrom(RPC_RSP_SAVE_GOLD_LOG other) {
		reset();
		this.error = other.error;
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_RSP_SAVE_GOLD_LOG();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// The single uint is the whole payload inside the one-entry array.
		if ((err = writer.WriteU32(error)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		if ((err = reader.ReadU32(ref error)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_SAVE_GOLD_LOG.error', " + err);
			return err;
		}
		return err;
	}

	public virtual int getFieldsCount() {
		return 1;
	}
}

/// <summary>
/// Request pairing a string with a list of DataWall entries named outgoing; the response type below
/// carries the matching incoming list.
/// </summary>
public class RPC_REQ_SYNC_WALL : IMetaStruct
{
    public RPC_REQ_SYNC_WALL() {}
	public static uint STATIC_CLASS_ID = 127189247;
    public uint CLASS_ID() { return 127189247; }
    public string CLASS_NAME() { return "RPC_REQ_SYNC_WALL"; }

	// STRUCT CONTENT BEGIN
	public string ticket = string.Empty;
	public List<DataWall> outgoing = new List<DataWall>();
	// STRUCT CONTENT END

	public void reset() {
		ticket = string.Empty;
		if (outgoing == null) {
			outgoing = new List<DataWall>();
		}
		outgoing.Clear();
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_REQ_SYNC_WALL)other);
	}

	public void copyFrom(RPC_REQ_SYNC_WALL other) {
		reset();
		this.ticket = other.ticket;
		// A null outgoing list on the source leaves this instance with an empty, non-null list.
		for (var i = 0; (other.outgoing != null) && (i < other.outgoing.Count); ++i) {
			var val = new DataWall();
			val.copyFrom(other.outgoing[i]);
			this.outgoing.Add(val);
		}
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_REQ_SYNC_WALL();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		if ((err = writer.WriteString(ticket)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		// The count is taken before the loop. The loop re-checks null on every pass, so a null
		// list writes BeginArray(0) followed directly by EndArray.
		if ((err = writer.BeginArray(outgoing != null ? outgoing.Count : 0)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		for (var i = 0; (outgoing != null) && (i < outgoing.Count); ++i) {
			if ((err = outgoing[i].write(writer)) != MetaIoError.MIO_OK)
			{
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		if ((err = reader.ReadString(ref ticket)) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_SYNC_WALL.ticket', " + err);
			return err;
		}
		if ((err = reader.BeginArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_SYNC_WALL.outgoing.BeginArray', " + err);
			return err;
		}
		var size_of_outgoing = 0;
		err = reader.GetArraySize(out size_of_outgoing);
		if (err != MetaIoError.MIO_OK) { return err; }
		if (this.outgoing.Capacity < size_of_outgoing)
		{
			this.outgoing.Capacity = size_of_outgoing;
		}
		// Elements are appended in wire order, so outgoing keeps the order the writer used.
		while (size_of_outgoing > 0)
		{
			var item = new DataWall();
			if ((err = item.read(reader)) != MetaIoError.MIO_OK)
			{
				MetaHelper.LogError("Failed read 'RPC_REQ_SYNC_WALL.outgoing.[]', " + err);
				return err;
			}
			outgoing.Add(item);
			size_of_outgoing--;
		}
		if ((err = reader.EndArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_REQ_SYNC_WALL.outgoing.EndArray', " + err);
			return err;
		}
		return err;
	}

	public virtual int getFieldsCount() {
		return 2;
	}
}

/// <summary>
/// Response made of one list and no error field; its outer array therefore has a single entry that
/// is itself an array.
/// </summary>
public class RPC_RSP_SYNC_WALL : IMetaStruct
{
    public RPC_RSP_SYNC_WALL() {}
	public static uint STATIC_CLASS_ID = 88037155;
    public uint CLASS_ID() { return 88037155; }
    public string CLASS_NAME() { return "RPC_RSP_SYNC_WALL"; }

	// STRUCT CONTENT BEGIN
	public List<DataWall> incoming = new List<DataWall>();
	// STRUCT CONTENT END

	public void reset() {
		// Same null-to-empty rule as the other list holders, so readFields and copyFrom can call
		// Add without checking.
		if (incoming == null) {
			incoming = new List<DataWall>();
		}
		incoming.Clear();
	}

	public virtual void copy(IMetaStruct other) {
		copyFrom((RPC_RSP_SYNC_WALL)other);
	}

	public void copyFrom(RPC_RSP_SYNC_WALL other) {
		reset();
		for (var i = 0; (other.incoming != null) && (i < other.incoming.Count); ++i) {
			var val = new DataWall();
			val.copyFrom(other.incoming[i]);
			this.incoming.Add(val);
		}
	}

	public virtual IMetaStruct clone() {
		var val = new RPC_RSP_SYNC_WALL();
		val.copy(this);
		return val;
	}

	public virtual MetaIoError write(IDataWriter writer)
	{
		MetaIoError err = writer.BeginArray(getFieldsCount());
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = writeFields(writer);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return writer.EndArray();
	}

	public virtual MetaIoError writeFields(IDataWriter writer)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		// With three walls, for example, the output is outer BeginArray(1), then inner
		// BeginArray(3), three DataWall arrays, inner EndArray, and outer EndArray from write.
		if ((err = writer.BeginArray(incoming != null ? incoming.Count : 0)) != MetaIoError.MIO_OK)
		{
			return err;
		}
		for (var i = 0; (incoming != null) && (i < incoming.Count); ++i) {
			if ((err = incoming[i].write(writer)) != MetaIoError.MIO_OK)
			{
				return err;
			}
		}
		if ((err = writer.EndArray()) != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError read(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		err = reader.BeginArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err != MetaIoError.MIO_ERROR_READER_NO_MORE_DATA
				? err
						: MetaIoError.MIO_STRUCT_VERSION_MISMATCH;
		}
		err = readFields(reader);
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.MIO_OK)
		{
			return err;
		}
		return err;
	}

	public virtual MetaIoError readFields(IDataReader reader)
	{
		MetaIoError err = MetaIoError.MIO_OK;
		reset();
		// Opens the inner list array, the only field in this message. A failure here is logged
		// with the field name and returned without change, including no-more-data.
		if ((err = reader.BeginArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_SYNC_WALL.incoming.BeginArray', " + err);
			return err;
		}
		var size_of_incoming = 0;
		err = reader.GetArraySize(out size_of_incoming);
		if (err != MetaIoError.MIO_OK) { return err; }
		if (this.incoming.Capacity < size_of_incoming)
		{
			this.incoming.Capacity = size_of_incoming;
		}
		while (size_of_incoming > 0)
		{
			var item = new DataWall();
			if ((err = item.read(reader)) != MetaIoError.MIO_OK)
			{
				MetaHelper.LogError("Failed read 'RPC_RSP_SYNC_WALL.incoming.[]', " + err);
				return err;
			}
			incoming.Add(item);
			size_of_incoming--;
		}
		if ((err = reader.EndArray()) != MetaIoError.MIO_OK)
		{
			MetaHelper.LogError("Failed read 'RPC_RSP_SYNC_WALL.incoming.EndArray', " + err);
			return err;
		}
		return err;
	}

	/// <summary>
	/// Counts the list as one field regardless of how many DataWall entries it holds.
	/// </summary>
	public virtual int getFieldsCount() {
		return 1;
	}
}


} // namespace game

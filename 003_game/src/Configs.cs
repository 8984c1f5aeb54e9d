/*
 * Defines configuration records that reset to defaults, copy themselves deeply and serialize
 * through the IDataWriter and IDataReader interfaces. Every record writes itself as an array whose
 * length is getFieldsCount(), fills it with writeFields in a fixed order, and read mirrors that
 * order through readFields, so a field's position in the stream is its identity. Records derived
 * from ConfBase emit the base fields first, then their own. Lists of records are written as a
 * nested array in which each element carries its own array header from its write method, while
 * lists of strings hold bare strings. A failed read returns the first non-OK MetaIoError and
 * leaves the record partly filled.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    /// <summary>
    /// Holds a list of ConfLimit records on top of the ConfBase fields; reset, copyFrom and
    /// readFields each bring in the base version, so the inherited fields are handled in step with
    /// items.
    /// </summary>
    public class ConfLimits : ConfBase, IMetaStruct
    {
        /// <summary>
        /// Starts non-null, and every method that touches it also copes with null: reset recreates
        /// it, writeFields writes a zero-length array and copyFrom skips a null source list.
        /// </summary>
        public List<ConfLimit> items = new List<ConfLimit>();

        /// <summary>
        /// Public and writable, but CLASS_ID returns the same number as a literal instead of
        /// reading this field, so a change here must be repeated there.
        /// </summary>
        public static uint STATIC_CLASS_ID = 142069208;

        public uint CLASS_ID()
        {
            return 142069208;
        }

        public string CLASS_NAME()
        {
            return "ConfLimits";
        }

        /// <summary>
        /// Calls base.reset first so the inherited fields go back to their defaults, then empties
        /// items in place; the list object itself is replaced only when it is null.
        /// </summary>
        public void reset()
        {
            base.reset();
            if (items == null) { items = new List<ConfLimit>(); }
            items.Clear();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ConfLimits)other);
        }

        /// <summary>
        /// Each ConfLimit is rebuilt through its own copyFrom, so the two records never share
        /// ConfLimit objects. Passing this same instance empties items, because reset clears the
        /// list before the loop reads it.
        /// </summary>
        public void copyFrom(ConfLimits other)
        {
            // reset must come before base.copyFrom: reset also clears the base fields, so running
            // it afterwards would wipe what the base just copied.
            reset();
            base.copyFrom(other);
            for (var i = 0; other.items != null && i < other.items.Count; i++)
            {
                var v = new ConfLimit();
                v.copyFrom(other.items[i]);
                items.Add(v);
            }

        }

        /// <summary>
        /// Builds a fresh instance and fills it through copy, so the result is the same deep copy
        /// that copyFrom makes, returned as IMetaStruct.
        /// </summary>
        public override IMetaStruct clone()
        {
            var instance = new ConfLimits();
            instance.copy(this);
            return instance;
        }

        /// <summary>
        /// The array size comes from getFieldsCount and is emitted before any field, so it has to
        /// agree with the number of values writeFields actually produces.
        /// </summary>
        public override MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // Base fields are written before items; readFields reads them in the same order, and
            // the two sides must stay aligned.
            if ((err = base.writeFields(writer)) != MetaIoError.OK) { return err; }
            // A null list goes out as an empty array, so a reader gets an empty items list back,
            // not null.
            if ((err = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.OK) {return err;}
            for (var i = 0; items != null && i < items.Count; i++) {
                if ((err = items[i].write(writer)) != MetaIoError.OK) { return err; }
            }
            if ((err = writer.EndArray()) != MetaIoError.OK) {return err;}
            return err;
        }

        /// <summary>
        /// Expects the array header that write emits, hands the contents to readFields, then
        /// requires the closing EndArray.
        /// </summary>
        public override MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                // Only the header's OutOfRange is turned into IllegalValue; the same code coming
                // from readFields or EndArray is returned unchanged.
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public override MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            // Clearing first means old items are never mixed with new ones; on a failure further
            // down, the items read so far stay in the list.
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.OK) { return err; }
            if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfLimits.items.BeginArray', " + err); return err; }
            var ___itemsCount = 0;
            // A GetArraySize error is returned without a log line, unlike the element and bracket
            // steps.
            err = reader.GetArraySize(ref ___itemsCount);
            if (err != MetaIoError.OK) { return err; }
            // Grows the capacity to the announced count up front so the Add calls below do not
            // reallocate; the capacity is never shrunk.
            if (items.Capacity < ___itemsCount) { items.Capacity = ___itemsCount; }
            // Counts down from the announced size; a count of zero or less reads no elements. With
            // a count of 3, exactly three ConfLimit records are read before EndArray is expected.
            for (; ___itemsCount > 0; ___itemsCount--) {
                var tmp = new ConfLimit();
                // Each element goes through read, not readFields, so every ConfLimit must carry
                // its own array header in the stream, matching the per-element write call in
                // writeFields.
                if ((err = tmp.read(reader)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfLimits.items.[]', " + err); return err; }
                items.Add(tmp);
            }
            if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfLimits.items.EndArray', " + err); return err; }
            return err;
        }

        /// <summary>
        /// The total announced by write for this record: the values emitted by base.writeFields
        /// plus the items array. Adding a field here or in ConfBase means updating this number.
        /// </summary>
        public override int getFieldsCount() { return 3; }
    }
  
  
    /// <summary>
    /// A pair of signed 32-bit integers with no base class; both reset to 0.
    /// </summary>
    public class ConfPoint : IMetaStruct
    {
        public int x;
        public int y;

        public static uint STATIC_CLASS_ID = 230648249;

        public uint CLASS_ID()
        {
            return 230648249;
        }

        public string CLASS_NAME()
        {
            return "ConfPoint";
        }

        public void reset()
        {
            x = 0;
            y = 0;
        }

        /// <summary>
        /// Throws when other is of another type; copy behaves this way in every record here.
        /// </summary>
        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfPoint)other);
        }

        public void copyFrom(ConfPoint other)
        {
            reset();
            x = other.x;
            y = other.y;

        }

        public virtual IMetaStruct clone()
        {
            var instance = new ConfPoint();
            instance.copy(this);
            return instance;
        }

        /// <summary>
        /// Same layout as the other records: an array header of getFieldsCount entries, then x and
        /// y.
        /// </summary>
        public virtual MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public virtual MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // x then y, each as I32; readFields reads them back in exactly this order.
            if ((err = writer.WriteI32(x)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteI32(y)) != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        /// <summary>
        /// reset zeroes both fields first, so a failure while reading x returns with y still 0.
        /// </summary>
        public virtual MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            if ((err = reader.ReadI32(ref x)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfPoint.x', " + err); return err; }
            if ((err = reader.ReadI32(ref y)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfPoint.y', " + err); return err; }
            return err;
        }

        /// <summary>
        /// Two values, x and y, matching writeFields.
        /// </summary>
        public virtual int getFieldsCount() { return 2; }
    }

    /// <summary>
    /// Holds two unsigned 32-bit bounds; nothing in this class checks their relative order.
    /// </summary>
    public class ConfCharsRange : IMetaStruct
    {
        public uint from;
        public uint to;

        public static uint STATIC_CLASS_ID = 11551980;

        public uint CLASS_ID()
        {
            return 11551980;
        }

        public string CLASS_NAME()
        {
            return "ConfCharsRange";
        }

        public void reset()
        {
            from = 0;
            to = 0;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfCharsRange)other);
        }

        public void copyFrom(ConfCharsRange other)
        {
            reset();
            from = other.from;
            to = other.to;

        }

        public virtual IMetaStruct clone()
        {
            var instance = new ConfCharsRange();
            instance.copy(this);
            return instance;
        }

        public virtual MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public virtual MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // from is written before to; swapping these lines would swap the bounds for any reader
            // of the stream.
            if ((err = writer.WriteU32(from)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteU32(to)) != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            // Reads straight into the fields by ref; a failure on from returns before to is
            // touched, leaving it at 0.
            if ((err = reader.ReadU32(ref from)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfCharsRange.from', " + err); return err; }
            if ((err = reader.ReadU32(ref to)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfCharsRange.to', " + err); return err; }
            return err;
        }

        public virtual int getFieldsCount() { return 2; }
    }

    /// <summary>
    /// Pairs a list of strings with a list of ConfCharsRange records; it has no base class, so
    /// these two arrays are its whole content.
    /// </summary>
    public class ConfUnicodeTableEntry : IMetaStruct
    {
        public List<string> locale = new List<string>();
        public List<ConfCharsRange> ranges = new List<ConfCharsRange>();

        public static uint STATIC_CLASS_ID = 171731689;

        public uint CLASS_ID()
        {
            return 171731689;
        }

        public string CLASS_NAME()
        {
            return "ConfUnicodeTableEntry";
        }

        /// <summary>
        /// Lists are cleared in place and recreated only when null, so any other reference to the
        /// same list objects sees them emptied.
        /// </summary>
        public void reset()
        {
            if (locale == null) { locale = new List<string>(); }
            locale.Clear();
            if (ranges == null) { ranges = new List<ConfCharsRange>(); }
            ranges.Clear();
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfUnicodeTableEntry)other);
        }

        /// <summary>
        /// Strings are added by reference, which is enough because strings are immutable; ranges
        /// get new ConfCharsRange objects, so two entries never share a range.
        /// </summary>
        public void copyFrom(ConfUnicodeTableEntry other)
        {
            reset();
            for (var i = 0; other.locale != null && i < other.locale.Count; i++)
            {
                locale.Add(other.locale[i]);
            }
            for (var i = 0; other.ranges != null && i < other.ranges.Count; i++)
            {
                var v = new ConfCharsRange();
                v.copyFrom(other.ranges[i]);
                ranges.Add(v);
            }

        }

        public virtual IMetaStruct clone()
        {
            var instance = new ConfUnicodeTableEntry();
            instance.copy(this);
            return instance;
        }

        public virtual MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public virtual MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // locale is a flat array of bare strings with no per-element header, unlike ranges
            // below, whose elements each get their own array through write.
            if ((err = writer.BeginArray(locale != null ? locale.Count : 0)) != MetaIoError.OK) {return err;}
            for (var i = 0; locale != null && i < locale.Count; i++) {
                if ((err = writer.WriteString(locale[i])) != MetaIoError.OK) { return err; }
            }
            if ((err = writer.EndArray()) != MetaIoError.OK) {return err;}
            if ((err = writer.BeginArray(ranges != null ? ranges.Count : 0)) != MetaIoError.OK) {return err;}
            for (var i = 0; ranges != null && i < ranges.Count; i++) {
                if ((err = ranges[i].write(writer)) != MetaIoError.OK) { return err; }
            }
            if ((err = writer.EndArray()) != MetaIoError.OK) {return err;}
            return err;
        }

        public virtual MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        /// <summary>
        /// Mirrors writeFields: each list is opened, sized, filled and closed before the next
        /// starts, so the locale array must be fully consumed before ranges is read.
        /// </summary>
        public virtual MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTableEntry.locale.BeginArray', " + err); return err; }
            var ___localeCount = 0;
            err = reader.GetArraySize(ref ___localeCount);
            if (err != MetaIoError.OK) { return err; }
            if (locale.Capacity < ___localeCount) { locale.Capacity = ___localeCount; }
            for (; ___localeCount > 0; ___localeCount--) {
                // Each string is read into a fresh local before it is added, so every list slot
                // gets its own value.
                var tmp = string.Empty;
                if ((err = reader.ReadString(ref tmp)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTableEntry.locale.[]', " + err); return err; }
                locale.Add(tmp);
            }
            if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTableEntry.locale.EndArray', " + err); return err; }
            if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTableEntry.ranges.BeginArray', " + err); return err; }
            var ___rangesCount = 0;
            err = reader.GetArraySize(ref ___rangesCount);
            if (err != MetaIoError.OK) { return err; }
            if (ranges.Capacity < ___rangesCount) { ranges.Capacity = ___rangesCount; }
            for (; ___rangesCount > 0; ___rangesCount--) {
                var tmp = new ConfCharsRange();
                // Elements go through read so that the per-range array header written by write is
                // consumed.
                if ((err = tmp.read(reader)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTableEntry.ranges.[]', " + err); return err; }
                ranges.Add(tmp);
            }
            if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTableEntry.ranges.EndArray', " + err); return err; }
            return err;
        }

        public virtual int getFieldsCount() { return 2; }
    }

    /// <summary>
    /// A ConfBase record whose content is a list of ConfUnicodeTableEntry; it follows the same
    /// base-first order as ConfLimits in reset, copyFrom, writeFields and readFields.
    /// </summary>
    public class ConfUnicodeTable : ConfBase, IMetaStruct
    {
        public List<ConfUnicodeTableEntry> entries = new List<ConfUnicodeTableEntry>();

        public static uint STATIC_CLASS_ID = 88883623;

        public uint CLASS_ID()
        {
            return 88883623;
        }

        public string CLASS_NAME()
        {
            return "ConfUnicodeTable";
        }

        public void reset()
        {
            base.reset();
            if (entries == null) { entries = new List<ConfUnicodeTableEntry>(); }
            entries.Clear();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ConfUnicodeTable)other);
        }

        /// <summary>
        /// The copy is two levels deep: each entry is rebuilt through
        /// ConfUnicodeTableEntry.copyFrom, which in turn rebuilds its ranges.
        /// </summary>
        public void copyFrom(ConfUnicodeTable other)
        {
            reset();
            base.copyFrom(other);
            for (var i = 0; other.entries != null && i < other.entries.Count; i++)
            {
                var v = new ConfUnicodeTableEntry();
                v.copyFrom(other.entries[i]);
                entries.Add(v);
            }

        }

        public override IMetaStruct clone()
        {
            var instance = new ConfUnicodeTable();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // Base fields first, then entries as a nested array whose elements each carry their
            // own header.
            if ((err = base.writeFields(writer)) != MetaIoError.OK) { return err; }
            if ((err = writer.BeginArray(entries != null ? entries.Count : 0)) != MetaIoError.OK) {return err;}
            for (var i = 0; entries != null && i < entries.Count; i++) {
                if ((err = entries[i].write(writer)) != MetaIoError.OK) { return err; }
            }
            if ((err = writer.EndArray()) != MetaIoError.OK) {return err;}
            return err;
        }

        public override MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public override MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            // Base errors are returned unlogged here; only the entries steps add their own log
            // line.
            if ((err = base.readFields(reader)) != MetaIoError.OK) { return err; }
            if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTable.entries.BeginArray', " + err); return err; }
            var ___entriesCount = 0;
            err = reader.GetArraySize(ref ___entriesCount);
            if (err != MetaIoError.OK) { return err; }
            if (entries.Capacity < ___entriesCount) { entries.Capacity = ___entriesCount; }
            for (; ___entriesCount > 0; ___entriesCount--) {
                var tmp = new ConfUnicodeTableEntry();
                if ((err = tmp.read(reader)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTable.entries.[]', " + err); return err; }
                entries.Add(tmp);
            }
            if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfUnicodeTable.entries.EndArray', " + err); return err; }
            return err;
        }

        /// <summary>
        /// The values emitted by base.writeFields plus the entries array, as in ConfLimits.
        /// </summary>
        public override int getFieldsCount() { return 3; }
    }
  
  
  
    /// <summary>
    /// A value type, so assignment copies proto_id and amount, and passing it as IMetaStruct boxes
    /// it.
    /// </summary>
    public struct ItemAmount : IMetaStruct
    {
        public uint proto_id;
        public uint amount;

        public static uint STATIC_CLASS_ID = 114262504;
        public uint CLASS_ID() { return 114262504; }
        public string CLASS_NAME() { return "ItemAmount";}
        /// <summary>
        /// reset gives amount 1, while new ItemAmount() or default leaves it 0, since a struct's
        /// fields start zeroed; only code that calls reset sees the 1.
        /// </summary>
        public void reset()
        {
            proto_id = 0;
            amount = 1;
        }
        /// <summary>
        /// Unboxes other: a null argument throws, as does any IMetaStruct that is not a boxed
        /// ItemAmount.
        /// </summary>
        public void copy(IMetaStruct other)
        {
            copyFrom((ItemAmount)other);
        }
        public void copyFrom(ItemAmount other)
        {
            // Both values reset sets are overwritten at once, so the copy always equals other.
            reset();
            proto_id = other.proto_id;
            amount = other.amount;
        }
        /// <summary>
        /// instance is a local struct; copy fills it, and returning it as IMetaStruct boxes a copy,
        /// so the clone is independent of this value.
        /// </summary>
        public IMetaStruct clone()
        {
            var instance = new ItemAmount();
            instance.copy(this);
            return instance;
        }

        public MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            if ((err = writer.WriteU32(proto_id)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteU32(amount)) != MetaIoError.OK) { return err; }
            return err;
        }

        public MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            // After reset, a failure on proto_id returns before amount is touched, leaving it at
            // the reset value 1.
            reset();
            if ((err = reader.ReadU32(ref proto_id)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ItemAmount.proto_id', " + err); return err; }
            if ((err = reader.ReadU32(ref amount)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ItemAmount.amount', " + err); return err; }
            return err;
        }
        public int getFieldsCount() { return 2; }
    }
  
  
    /// <summary>
    /// Two strings, both reset to empty rather than null.
    /// </summary>
    public class ConfAtlasItem : IMetaStruct
    {
        public string atlas = string.Empty;
        public string sprite = string.Empty;

        public static uint STATIC_CLASS_ID = 100416756;

        public uint CLASS_ID()
        {
            return 100416756;
        }

        public string CLASS_NAME()
        {
            return "ConfAtlasItem";
        }

        public void reset()
        {
            atlas = string.Empty;
            sprite = string.Empty;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfAtlasItem)other);
        }

        public void copyFrom(ConfAtlasItem other)
        {
            reset();
            atlas = other.atlas;
            sprite = other.sprite;

        }

        public virtual IMetaStruct clone()
        {
            var instance = new ConfAtlasItem();
            instance.copy(this);
            return instance;
        }

        public virtual MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public virtual MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // Written as atlas then sprite; readFields uses the same order.
            if ((err = writer.WriteString(atlas)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteString(sprite)) != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            // ReadString writes into the fields by ref, after reset has set both to empty.
            if ((err = reader.ReadString(ref atlas)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfAtlasItem.atlas', " + err); return err; }
            if ((err = reader.ReadString(ref sprite)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfAtlasItem.sprite', " + err); return err; }
            return err;
        }

        public virtual int getFieldsCount() { return 2; }
    }

    /// <summary>
    /// One instruction record: an EnumEvalOpcode, a float argument kept in an ObscuredFloat and a
    /// string argument.
    /// </summary>
    public class ConfEvalOpcode : IMetaStruct
    {
        public EnumEvalOpcode op;
        /// <summary>
        /// ObscuredFloat comes from the CodeStage anti-cheat library and converts implicitly to and
        /// from float, which is what lets it take 0.0f here and be passed to WriteFloat.
        /// </summary>
        public ObscuredFloat argf = 0.0f;
        public string arg = string.Empty;

        public static uint STATIC_CLASS_ID = 101842966;

        public uint CLASS_ID()
        {
            return 101842966;
        }

        public string CLASS_NAME()
        {
            return "ConfEvalOpcode";
        }

        public void reset()
        {
            // Sets op to the member C explicitly rather than relying on the enum's zero value.
            op = EnumEvalOpcode.C;
            argf = 0.0f;
            arg = string.Empty;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfEvalOpcode)other);
        }

        public void copyFrom(ConfEvalOpcode other)
        {
            reset();
            op = other.op;
            // Copies the ObscuredFloat as a struct value, so this record holds the same float as
            // other.
            argf = other.argf;
            arg = other.arg;

        }

        public virtual IMetaStruct clone()
        {
            var instance = new ConfEvalOpcode();
            instance.copy(this);
            return instance;
        }

        public virtual MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public virtual MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // op is written as its underlying integer through a cast to int.
            if ((err = writer.WriteI32((int)op)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteFloat(argf)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteString(arg)) != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            // op is read into an int first because ReadI32 takes a ref int, and an enum field
            // cannot be passed there.
            int ___opTmp = 0;
            if ((err = reader.ReadI32(ref ___opTmp)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfEvalOpcode.op', " + err); return err; }
            // The cast accepts any integer, so a number with no matching EnumEvalOpcode member is
            // stored as is.
            op = (EnumEvalOpcode)___opTmp;
            // argf also needs a plain float local: a ref parameter cannot bind to the
            // ObscuredFloat field, so the value is read and then assigned through the implicit
            // conversion.
            var ___argfTmp = 0.0f;
            if ((err = reader.ReadFloat(ref ___argfTmp)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfEvalOpcode.argf', " + err); return err; }
            argf = ___argfTmp;
            if ((err = reader.ReadString(ref arg)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfEvalOpcode.arg', " + err); return err; }
            return err;
        }

        public virtual int getFieldsCount() { return 3; }
    }

    /// <summary>
    /// A record of a byte, an unsigned int and a string, with no base class.
    /// </summary>
    public class ConfVarName : IMetaStruct
    {
        public byte type;
        public uint n;
        public string s = string.Empty;

        public static uint STATIC_CLASS_ID = 151969548;

        public uint CLASS_ID()
        {
            return 151969548;
        }

        public string CLASS_NAME()
        {
            return "ConfVarName";
        }

        public void reset()
        {
            type = 0;
            n = 0;
            s = string.Empty;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfVarName)other);
        }

        public void copyFrom(ConfVarName other)
        {
            reset();
            type = other.type;
            n = other.n;
            s = other.s;

        }

        public virtual IMetaStruct clone()
        {
            var instance = new ConfVarName();
            instance.copy(this);
            return instance;
        }

        public virtual MetaIoError write(IDataWriter writer) {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.OK) { return err; }
            err = writeFields(writer);
            if (err != MetaIoError.OK) { return err; }
            return writer.EndArray();
        }
        public virtual MetaIoError writeFields(IDataWriter writer) {
            var err = MetaIoError.OK;
            // The byte goes out as U8 and is read back with ReadU8; the three fields keep this
            // order on both sides.
            if ((err = writer.WriteU8(type)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteU32(n)) != MetaIoError.OK) { return err; }
            if ((err = writer.WriteString(s)) != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader) {
            var err = MetaIoError.OK;
            err = reader.BeginArray();
            if (err != MetaIoError.OK)
            {
                return err != MetaIoError.OutOfRange ? err : MetaIoError.IllegalValue;
            }
            err = readFields(reader);
            if (err != MetaIoError.OK) { return err; }
            err = reader.EndArray();
            if (err != MetaIoError.OK) { return err; }
            return err;
        }

        public virtual MetaIoError readFields(IDataReader reader) {
            var err = MetaIoError.OK;
            reset();
            // After reset, a failure on type returns before n and s are read, leaving them at 0
            // and empty.
            if ((err = reader.ReadU8(ref type)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfVarName.type', " + err); return err; }
            if ((err = reader.ReadU32(ref n)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfVarName.n', " + err); return err; }
            if ((err = reader.ReadString(ref s)) != MetaIoError.OK) { MetaHelper.LogError("Failed read 'ConfVarName.s', " + err); return err; }
            return err;
        }

        /// <summary>
        /// Three values, type, n and s, matching writeFields.
        /// </summary>
        public virtual int getFieldsCount() { return 3; }
    }
}

/*
 * Defines game data records that can reset, copy, clone and serialize themselves through
 * IDataWriter and IDataReader. Each record is written as one array whose element count comes from
 * getFieldsCount: write opens it, writeFields emits the base-class fields first and then this
 * class's own fields in a fixed order, and write then closes it. read and readFields mirror that
 * order exactly, so any change to one must be matched in the other and in the count. readFields
 * and copyFrom call reset first, so state from earlier use does not carry over. Every step stops
 * at the first error and returns it as a MetaIoError.
 */
namespace game
{
    using System.Collections.Generic;

    /// <summary>
    /// Extends ProtoBase with a prefab string, a script, a list of loot generation entries and a
    /// uint. These four are serialized after the base fields, in the order prefab, script,
    /// loot_gen, with_friend.
    /// </summary>
    public class ProtoChest : ProtoBase, IMetaStruct
    {
        /// <summary>
        /// Declared first but serialized last. Position on the wire is fixed by writeFields and
        /// readFields, not by the order of declaration.
        /// </summary>
        public uint with_friend;

        public string prefab = string.Empty;
        public ConfScript script = default(ConfScript);
        /// <summary>
        /// Starts empty rather than null. reset recreates it if it was set to null, and writeFields
        /// writes a null list as a zero-length array.
        /// </summary>
        public List<ConfLootGenerateParam> loot_gen = new List<ConfLootGenerateParam>();

        public ProtoChest()
        {
        }

        /// <summary>
        /// Holds the same number that CLASS_ID returns. CLASS_ID returns its own literal instead of
        /// reading this field, and the field is not readonly, so the two values must be kept equal
        /// by hand.
        /// </summary>
        public static uint STATIC_CLASS_ID = 2266467u;

        public uint CLASS_ID()
        {
            return 2266467u;
        }

        public string CLASS_NAME()
        {
            return "ProtoChest";
        }

        /// <summary>
        /// Restores the defaults that readFields and copyFrom start from. It resets the base part,
        /// empties prefab, resets the script, and clears the loot list in place so the list keeps
        /// its capacity.
        /// </summary>
        public void reset()
        {
            base.reset();
            prefab = string.Empty;
            script.reset();
            // Covers a list that was replaced with null from outside, since the Clear below and
            // the Add calls in copyFrom and readFields need an instance.
            if (loot_gen == null)
            {
                loot_gen = new List<ConfLootGenerateParam>();
            }

            loot_gen.Clear();
            with_friend = 0u;
        }

        /// <summary>
        /// Casts to ProtoChest, so passing any other IMetaStruct type throws InvalidCastException
        /// before anything here is changed.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoChest) other);
        }

        /// <summary>
        /// Replaces this object's state with a copy of other. It resets first so old loot entries
        /// are dropped, then copies the base part, then this class's fields. The prefab string is
        /// shared, which is harmless because strings are immutable. Each loot entry becomes a new
        /// ConfLootGenerateParam, so later edits to either object's entries do not affect the
        /// other.
        /// </summary>
        public void copyFrom(ProtoChest other)
        {
            reset();
            base.copyFrom(other);
            prefab = other.prefab;
            script.copyFrom(other.script);
            // A null source list is treated as empty, which leaves this list empty after the reset
            // above.
            for (var i = 0; other.loot_gen != null && i < other.loot_gen.Count; ++i)
            {
                var tmp_loot_gen = new ConfLootGenerateParam();
                tmp_loot_gen.copyFrom(other.loot_gen[i]);
                loot_gen.Add(tmp_loot_gen);
            }

            with_friend = other.with_friend;
        }

        /// <summary>
        /// Builds a fresh instance and fills it through copy, so a clone gets the same per-entry
        /// list copies that copyFrom makes.
        /// </summary>
        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoChest();
            cloneObject.copy(this);
            return cloneObject;
        }

        /// <summary>
        /// Writes the record as one array of getFieldsCount elements. EndArray is only reached if
        /// every field was written, so on failure the array is left open and the error is returned.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        /// <summary>
        /// Writes the base part, then prefab, script, the loot list and with_friend. readFields
        /// must read in exactly this order.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            var err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteString(prefab)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = script.write(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            // The list is written as a nested array sized by its element count, or 0 for a null
            // list. For example, three entries give BeginArray(3), three element writes, then
            // EndArray.
            if ((err = writer.BeginArray(loot_gen != null ? loot_gen.Count : 0)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            for (var i = 0; loot_gen != null && i < loot_gen.Count; ++i)
            {
                if ((err = loot_gen[i].write(writer)) != MetaIoError._SUCCESS_)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(with_friend)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Opens the record's array, reads the fields, then closes the array. An out-of-range error
        /// on opening is reported as _STRUCT_IS_TOO_SHORT_ instead; any other error passes through
        /// unchanged.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Reads in the same order writeFields writes. If a read fails, fields read so far keep
        /// their new values and the rest keep the defaults from reset. Each field failure is logged
        /// with its name before returning. Failures from base.readFields and GetArraySize are
        /// returned without a log here.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;

            // Must come first, because the loot list is only appended to below; without it,
            // entries from an earlier read would remain.
            reset();
            if ((err = base.readFields(reader)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = reader.ReadString(ref prefab)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoChest.prefab', " + err);
                return err;
            }

            if ((err = script.read(reader)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoChest.script', " + err);
                return err;
            }

            if ((err = reader.BeginArray()) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoChest.loot_gen.BeginArray', " + err);
                return err;
            }

            var var_loot_gen_count = 0;
            // The size comes from the data being read, and it drives both the capacity check and
            // the loop below.
            err = reader.GetArraySize(ref var_loot_gen_count);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            // Grows the capacity once to the announced size, so adding elements does not trigger
            // repeated resizing. The capacity is never shrunk here. A negative size skips both
            // this step and the loop, which leaves the list empty.
            if (loot_gen.Capacity < var_loot_gen_count)
            {
                loot_gen.Capacity = var_loot_gen_count;
            }

            // Counts down from the announced size. Each element is read into a new instance and
            // appended only after a successful read, so a failed element is never added.
            for (; var_loot_gen_count > 0; --var_loot_gen_count)
            {
                var var_loot_gen0 = new ConfLootGenerateParam();
                if ((err = var_loot_gen0.read(reader)) != MetaIoError._SUCCESS_)
                {
                    MetaHelper.LogError("Failed read 'ProtoChest.loot_gen.[]', " + err);
                    return err;
                }

                loot_gen.Add(var_loot_gen0);
            }

            if ((err = reader.EndArray()) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoChest.loot_gen.EndArray', " + err);
                return err;
            }

            // with_friend is the last element, so reaching it means every earlier field of this
            // class was read.
            if ((err = reader.ReadU32(ref with_friend)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoChest.with_friend', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// Passed to BeginArray by write. Four of these entries come from this class's own writes,
        /// after those from base.writeFields, so adding or removing a field here means changing
        /// this number.
        /// </summary>
        public override int getFieldsCount() { return 8; }
    }

    /// <summary>
    /// Extends ProtoBase with a product ItemAmount and three uint values. They are serialized after
    /// the base fields in the order product, time, cost, boost_cost.
    /// </summary>
    public class ProtoRecipe : ProtoBase, IMetaStruct
    {
        public uint time;

        public uint cost;

        public uint boost_cost;

        /// <summary>
        /// Serialized before time, cost and boost_cost, even though it is declared after them.
        /// </summary>
        public ItemAmount product = default(ItemAmount);

        public ProtoRecipe()
        {
        }

        /// <summary>
        /// Must match the literal returned by CLASS_ID, which does not read this field.
        /// </summary>
        public static uint STATIC_CLASS_ID = 190693852u;

        public uint CLASS_ID()
        {
            return 190693852u;
        }

        public string CLASS_NAME()
        {
            return "ProtoRecipe";
        }

        /// <summary>
        /// Holds only numbers and the nested product, so no null guard is needed here.
        /// </summary>
        public void reset()
        {
            base.reset();
            product.reset();
            time = 0u;
            cost = 0u;
            boost_cost = 0u;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoRecipe) other);
        }

        /// <summary>
        /// Resets, copies the base part, copies product through its own copyFrom, then copies the
        /// three numbers by value.
        /// </summary>
        public void copyFrom(ProtoRecipe other)
        {
            reset();
            base.copyFrom(other);
            product.copyFrom(other.product);
            time = other.time;
            cost = other.cost;
            boost_cost = other.boost_cost;
        }

        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoRecipe();
            cloneObject.copy(this);
            return cloneObject;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        /// <summary>
        /// Writes the base part, then product, time, cost and boost_cost. readFields reads the same
        /// sequence.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            var err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = product.write(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(time)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(cost)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(boost_cost)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Same wrapper as the other read methods: an out-of-range error on opening becomes
        /// _STRUCT_IS_TOO_SHORT_.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Resets, reads the base part, then reads each own field, logging the field name if a read
        /// fails.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError._SUCCESS_;

            reset();
            if ((err = base.readFields(reader)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = product.read(reader)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoRecipe.product', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref time)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoRecipe.time', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref cost)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoRecipe.cost', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref boost_cost)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoRecipe.boost_cost', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// Four of these entries are written by this class, after the base part.
        /// </summary>
        public override int getFieldsCount() { return 8; }
    }

    /// <summary>
    /// A standalone record, not derived from ProtoBase, that holds seven values. writeFields emits
    /// them in declaration order: five 32-bit signed values (four enums and level), then two uints.
    /// Its methods are virtual, so a subclass can override them.
    /// </summary>
    public class ConfCraftItem : IMetaStruct
    {
        public EnumItemType type;

        /// <summary>
        /// Defaults to -1, not 0, in both the constructor and reset, so a newly built item and a
        /// reset item agree.
        /// </summary>
        public int level;

        public EnumEquipmentSlot equipment_slot;

        public EnumItemQuality quality;

        public EnumSocketType gem;

        public uint can_be_empty;

        public uint empty_ability_sockets;

        /// <summary>
        /// Sets level to -1 as reset does. The constructor does not call reset, so the other fields
        /// start at their language defaults.
        /// </summary>
        public ConfCraftItem()
        {
            level = -1;
        }

        public static uint STATIC_CLASS_ID = 60264605u;

        public uint CLASS_ID()
        {
            return 60264605u;
        }

        public string CLASS_NAME()
        {
            return "ConfCraftItem";
        }

        public void reset()
        {
            type = EnumItemType.NONE;
            level = -1;
            equipment_slot = EnumEquipmentSlot.none;
            quality = EnumItemQuality.COMMON;
            gem = EnumSocketType.NONE;
            can_be_empty = 0u;
            empty_ability_sockets = 0u;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfCraftItem) other);
        }

        /// <summary>
        /// A plain value copy after reset. Every field is a value type, so nothing is shared with
        /// other.
        /// </summary>
        public void copyFrom(ConfCraftItem other)
        {
            reset();
            type = other.type;
            level = other.level;
            equipment_slot = other.equipment_slot;
            quality = other.quality;
            gem = other.gem;
            can_be_empty = other.can_be_empty;
            empty_ability_sockets = other.empty_ability_sockets;
        }

        public virtual IMetaStruct clone()
        {
            var cloneObject = new ConfCraftItem();
            cloneObject.copy(this);
            return cloneObject;
        }

        public virtual MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        public virtual MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError._SUCCESS_;

            // Each enum is written as its underlying int through a cast.
            if ((err = writer.WriteI32((int) type)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteI32(level)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteI32((int) equipment_slot)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteI32((int) quality)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteI32((int) gem)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(can_be_empty)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(empty_ability_sockets)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Reads in the same order writeFields writes. Each enum is read into an int and then cast.
        /// </summary>
        public virtual MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError._SUCCESS_;

            // Puts level back to -1 before reading, so a failure on type leaves level at -1 rather
            // than at its previous value.
            reset();
            var var_type = 0;
            if ((err = reader.ReadI32(ref var_type)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.type', " + err);
                return err;
            }

            // A C# cast to an enum does not check that the number names a defined member, so an
            // unknown value read here is kept as it is.
            type = (EnumItemType) var_type;

            if ((err = reader.ReadI32(ref level)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.level', " + err);
                return err;
            }

            var var_equipment_slot = 0;
            if ((err = reader.ReadI32(ref var_equipment_slot)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.equipment_slot', " + err);
                return err;
            }

            equipment_slot = (EnumEquipmentSlot) var_equipment_slot;

            var var_quality = 0;
            if ((err = reader.ReadI32(ref var_quality)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.quality', " + err);
                return err;
            }

            quality = (EnumItemQuality) var_quality;

            var var_gem = 0;
            if ((err = reader.ReadI32(ref var_gem)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.gem', " + err);
                return err;
            }

            gem = (EnumSocketType) var_gem;

            if ((err = reader.ReadU32(ref can_be_empty)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.can_be_empty', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref empty_ability_sockets)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ConfCraftItem.empty_ability_sockets', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// Seven entries, one per field, since there is no base part.
        /// </summary>
        public virtual int getFieldsCount() { return 7; }
    }

    /// <summary>
    /// Extends ProtoBase with two DataItem values, five uints and a list of ConfCraftItem. They are
    /// serialized after the base fields in the order source, product, extra_resource_id, time,
    /// rating_cost, cost, boost_cost, items.
    /// </summary>
    public class ProtoCraft : ProtoBase, IMetaStruct
    {
        public uint extra_resource_id;

        public uint time;

        public uint rating_cost;

        public uint cost;

        public uint boost_cost;

        public DataItem source = default(DataItem);

        public DataItem product = default(DataItem);

        /// <summary>
        /// Starts empty, is recreated by reset if it was set to null, and is written as a
        /// zero-length array when null.
        /// </summary>
        public List<ConfCraftItem> items = new List<ConfCraftItem>();

        public ProtoCraft()
        {
        }

        public static uint STATIC_CLASS_ID = 255487056u;

        public uint CLASS_ID()
        {
            return 255487056u;
        }

        public string CLASS_NAME()
        {
            return "ProtoCraft";
        }

        /// <summary>
        /// Resets the base part and both nested values, zeroes the five numbers, then clears items
        /// in place.
        /// </summary>
        public void reset()
        {
            base.reset();
            source.reset();
            product.reset();
            extra_resource_id = 0u;
            time = 0u;
            rating_cost = 0u;
            cost = 0u;
            boost_cost = 0u;
            if (items == null)
            {
                items = new List<ConfCraftItem>();
            }

            items.Clear();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoCraft) other);
        }

        /// <summary>
        /// Copies the base part, both DataItem values and the numbers. Each item becomes a new
        /// ConfCraftItem filled by its copyFrom, so the two lists share no entries.
        /// </summary>
        public void copyFrom(ProtoCraft other)
        {
            reset();
            base.copyFrom(other);
            source.copyFrom(other.source);
            product.copyFrom(other.product);
            extra_resource_id = other.extra_resource_id;
            time = other.time;
            rating_cost = other.rating_cost;
            cost = other.cost;
            boost_cost = other.boost_cost;
            // A null other.items is copied as an empty list.
            for (var i = 0; other.items != null && i < other.items.Count; ++i)
            {
                var tmp_items = new ConfCraftItem();
                tmp_items.copyFrom(other.items[i]);
                items.Add(tmp_items);
            }
        }

        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoCraft();
            cloneObject.copy(this);
            return cloneObject;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        /// <summary>
        /// Writes the base part, both DataItem values, the five numbers, then items as a nested
        /// array sized by its count.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            var err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = source.write(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = product.write(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(extra_resource_id)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(time)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(rating_cost)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(cost)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(boost_cost)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            // For example, two items give BeginArray(2), then two ConfCraftItem.write calls that
            // each open their own seven-element array, then EndArray.
            if ((err = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            for (var i = 0; items != null && i < items.Count; ++i)
            {
                if ((err = items[i].write(writer)) != MetaIoError._SUCCESS_)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Reads field by field in the same order writeFields writes, logging the field name on
        /// each failure. A failure from GetArraySize is returned without a log.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError._SUCCESS_;

            reset();
            if ((err = base.readFields(reader)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = source.read(reader)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.source', " + err);
                return err;
            }

            if ((err = product.read(reader)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.product', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref extra_resource_id)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.extra_resource_id', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref time)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.time', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref rating_cost)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.rating_cost', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref cost)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.cost', " + err);
                return err;
            }

            if ((err = reader.ReadU32(ref boost_cost)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.boost_cost', " + err);
                return err;
            }

            if ((err = reader.BeginArray()) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.items.BeginArray', " + err);
                return err;
            }

            var var_items_count = 0;
            err = reader.GetArraySize(ref var_items_count);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            // Pre-sizes the list once. A negative size skips both this step and the loop below.
            if (items.Capacity < var_items_count)
            {
                items.Capacity = var_items_count;
            }

            // Each element goes through ConfCraftItem.read, which opens and closes its own array,
            // and is added only if that read succeeds.
            for (; var_items_count > 0; --var_items_count)
            {
                var var_items0 = new ConfCraftItem();
                if ((err = var_items0.read(reader)) != MetaIoError._SUCCESS_)
                {
                    MetaHelper.LogError("Failed read 'ProtoCraft.items.[]', " + err);
                    return err;
                }

                items.Add(var_items0);
            }

            if ((err = reader.EndArray()) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCraft.items.EndArray', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// Eight of these twelve entries are written by this class, after the base part.
        /// </summary>
        public override int getFieldsCount() { return 12; }
    }

    /// <summary>
    /// Extends ProtoBase with a single ConfScript, serialized after the base fields.
    /// </summary>
    public class ProtoScript : ProtoBase, IMetaStruct
    {
        public ConfScript script = default(ConfScript);

        public ProtoScript()
        {
        }

        public static uint STATIC_CLASS_ID = 223672273u;

        public uint CLASS_ID()
        {
            return 223672273u;
        }

        public string CLASS_NAME()
        {
            return "ProtoScript";
        }

        public void reset()
        {
            base.reset();
            script.reset();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoScript) other);
        }

        public void copyFrom(ProtoScript other)
        {
            reset();
            base.copyFrom(other);
            script.copyFrom(other.script);
        }

        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoScript();
            cloneObject.copy(this);
            return cloneObject;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            var err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = script.write(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Follows the same steps as the other readFields methods, but stores each result in a
        /// local first. The base result, then the script result, is returned if it is not a
        /// success; only the script failure is logged here.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;

            reset();
            var last_error = base.readFields(reader);
            err = last_error;
            if (last_error != MetaIoError._SUCCESS_)
            {
                return err;
            }

            var last_error2 = script.read(reader);
            err = last_error2;
            if (last_error2 != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoScript.script', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// One entry is written by this class, after the base part.
        /// </summary>
        public override int getFieldsCount() { return 5; }
    }

    /// <summary>
    /// Extends ProtoItem with a single min_level value, written after all of the ProtoItem fields.
    /// The two lockbox classes below extend this class further.
    /// </summary>
    public class ProtoLockbox : ProtoItem, IMetaStruct
    {
        public uint min_level;

        public ProtoLockbox()
        {
        }

        public static uint STATIC_CLASS_ID = 182208087u;

        public uint CLASS_ID()
        {
            return 182208087u;
        }

        public string CLASS_NAME()
        {
            return "ProtoLockbox";
        }

        /// <summary>
        /// Non-virtual, so a call through a ProtoLockbox reference runs this version even on a
        /// subclass instance and leaves fields declared in subclasses untouched.
        /// </summary>
        public void reset()
        {
            base.reset();
            min_level = 0u;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoLockbox) other);
        }

        /// <summary>
        /// Resets, lets ProtoItem copy its part, then copies min_level.
        /// </summary>
        public void copyFrom(ProtoLockbox other)
        {
            reset();
            base.copyFrom(other);
            min_level = other.min_level;
        }

        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoLockbox();
            cloneObject.copy(this);
            return cloneObject;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        /// <summary>
        /// min_level is written after every ProtoItem field, and readFields reads it last too.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            var err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = writer.WriteU32(min_level)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// reset runs before the ProtoItem part is read. min_level is read last, matching
        /// writeFields.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;

            reset();
            if ((err = base.readFields(reader)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = reader.ReadU32(ref min_level)) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoLockbox.min_level', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// One of these entries is written by this class; the rest of the twenty-nine come from the
        /// ProtoItem part.
        /// </summary>
        public override int getFieldsCount() { return 29; }
    }

    /// <summary>
    /// Adds a list of ConfLootConfig after every ProtoLockbox field. This list is the one extra
    /// entry that raises the count from 29 to 30.
    /// </summary>
    public class ProtoCommonLockbox : ProtoLockbox, IMetaStruct
    {
        public List<ConfLootConfig> loot = new List<ConfLootConfig>();

        public ProtoCommonLockbox()
        {
        }

        public static uint STATIC_CLASS_ID = 239614726u;

        /// <summary>
        /// Hides ProtoLockbox.CLASS_ID with new rather than overriding it. A call through a
        /// ProtoLockbox-typed reference therefore returns ProtoLockbox's number, not this one.
        /// </summary>
        public new uint CLASS_ID()
        {
            return 239614726u;
        }

        public new string CLASS_NAME()
        {
            return "ProtoCommonLockbox";
        }

        /// <summary>
        /// Runs the ProtoLockbox reset, then empties loot in place. Because this method hides reset
        /// rather than overriding it, a reset called through a ProtoLockbox reference leaves loot
        /// untouched.
        /// </summary>
        public new void reset()
        {
            base.reset();
            if (loot == null)
            {
                loot = new List<ConfLootConfig>();
            }

            loot.Clear();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoCommonLockbox) other);
        }

        /// <summary>
        /// reset clears loot first. base.copyFrom then runs ProtoLockbox's reset and copy, which do
        /// not touch loot. Finally each entry is copied into a new ConfLootConfig.
        /// </summary>
        public void copyFrom(ProtoCommonLockbox other)
        {
            reset();
            base.copyFrom(other);
            for (var i = 0; other.loot != null && i < other.loot.Count; ++i)
            {
                var tmp_loot = new ConfLootConfig();
                tmp_loot.copyFrom(other.loot[i]);
                loot.Add(tmp_loot);
            }
        }

        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoCommonLockbox();
            cloneObject.copy(this);
            return cloneObject;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            // loot is written as a nested array after all ProtoLockbox fields, with 0 as the
            // length for a null list.
            if ((err = writer.BeginArray(loot != null ? loot.Count : 0)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            for (var i = 0; loot != null && i < loot.Count; ++i)
            {
                if ((err = loot[i].write(writer)) != MetaIoError._SUCCESS_)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Resets everything, including loot, then calls base.readFields. That method runs
        /// ProtoLockbox.reset before reading its own part, so nothing already read is cleared. loot
        /// is read last, matching writeFields.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;

            reset();
            if ((err = base.readFields(reader)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            if ((err = reader.BeginArray()) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCommonLockbox.loot.BeginArray', " + err);
                return err;
            }

            var var_loot_count = 0;
            err = reader.GetArraySize(ref var_loot_count);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            // Same pre-sizing as the other lists. A negative size adds nothing, and the list stays
            // empty.
            if (loot.Capacity < var_loot_count)
            {
                loot.Capacity = var_loot_count;
            }

            // Each ConfLootConfig is appended only after its own read succeeds.
            for (; var_loot_count > 0; --var_loot_count)
            {
                var var_loot0 = new ConfLootConfig();
                if ((err = var_loot0.read(reader)) != MetaIoError._SUCCESS_)
                {
                    MetaHelper.LogError("Failed read 'ProtoCommonLockbox.loot.[]', " + err);
                    return err;
                }

                loot.Add(var_loot0);
            }

            if ((err = reader.EndArray()) != MetaIoError._SUCCESS_)
            {
                MetaHelper.LogError("Failed read 'ProtoCommonLockbox.loot.EndArray', " + err);
                return err;
            }

            return err;
        }

        /// <summary>
        /// One more than ProtoLockbox, for the loot list.
        /// </summary>
        public override int getFieldsCount() { return 30; }
    }

    /// <summary>
    /// A ProtoLockbox subtype with no fields of its own. It differs only in its class number and
    /// name, and writes exactly the ProtoLockbox fields inside its own array.
    /// </summary>
    public class ProtoAbilityLockbox : ProtoLockbox, IMetaStruct
    {
        public ProtoAbilityLockbox()
        {
        }

        public static uint STATIC_CLASS_ID = 27438756u;

        public new uint CLASS_ID()
        {
            return 27438756u;
        }

        public new string CLASS_NAME()
        {
            return "ProtoAbilityLockbox";
        }

        /// <summary>
        /// Adds nothing beyond ProtoLockbox.reset.
        /// </summary>
        public new void reset()
        {
            base.reset();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((ProtoAbilityLockbox) other);
        }

        public void copyFrom(ProtoAbilityLockbox other)
        {
            reset();
            base.copyFrom(other);
        }

        public override IMetaStruct clone()
        {
            var cloneObject = new ProtoAbilityLockbox();
            cloneObject.copy(this);
            return cloneObject;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            var err = MetaIoError._SUCCESS_;

            if ((err = base.writeFields(writer)) != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;
            err = reader.BeginArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return (err == MetaIoError._INDEX_OUT_OF_RANGE_) ? MetaIoError._STRUCT_IS_TOO_SHORT_ : err;
            }

            err = readFields(reader);
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            err = reader.EndArray();
            if (err != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// Only resets and reads the ProtoLockbox part, since this class adds no fields.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            var err = MetaIoError._SUCCESS_;

            reset();
            var last_error = base.readFields(reader);
            err = last_error;
            if (last_error != MetaIoError._SUCCESS_)
            {
                return err;
            }

            return err;
        }

        /// <summary>
        /// The same 29 as ProtoLockbox, since this class adds no field.
        /// </summary>
        public override int getFieldsCount() { return 29; }
    }
}

/*
 * Holds an equipment category plus a list of per-level affix options, and implements the meta
 * contract for resetting, deep copying, cloning and array-framed reading and writing. write wraps
 * writeFields in an array of getFieldsCount entries, and read unwraps the same frame before
 * calling readFields. The two field methods must keep the same order: category as a 32-bit int,
 * then a nested array in which each for_levels entry serializes itself.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
public class ConfAffixes : IMetaStruct
{
public EnumEquipmentCategory category = EnumEquipmentCategory.NONE;
public List<ConfLevelAffixOption> for_levels = new List<ConfLevelAffixOption>();

public static uint STATIC_CLASS_ID = 17648791u; //ConfAffixes
public uint CLASS_ID()
{
    return 17648791u;
}

public string CLASS_NAME()
{
    return "ConfAffixes";
}

/// <summary>
/// A null list is replaced rather than only cleared, so later Clear and Add calls always have a
/// list. copyFrom and readFields both call this first, so no stale entries survive.
/// </summary>
public void reset()
{
    category = EnumEquipmentCategory.NONE;
    if (for_levels == null) { for_levels = new List<ConfLevelAffixOption>(); }
    for_levels.Clear();
}

public virtual void copy(IMetaStruct other){ copyFrom((ConfAffixes)other); }
/// <summary>
/// Deep copy: each entry is a new ConfLevelAffixOption filled by its own copyFrom, so editing the
/// copy leaves the source list untouched. A null source list yields an empty list.
/// </summary>
public void copyFrom(ConfAffixes other)
{
    reset();
    category = other.category;
    for (int id_for_levels = 0; other.for_levels != null && id_for_levels < other.for_levels.Count; ++id_for_levels)
    {
        ConfLevelAffixOption obj_for_levels = new ConfLevelAffixOption();
        obj_for_levels.copyFrom(other.for_levels[id_for_levels]);
        for_levels.Add(obj_for_levels);
    }
}
public virtual IMetaStruct clone()
{
    var clone = new ConfAffixes();
    clone.copy(this);
    return clone;
}

public virtual MetaIoError write(IDataWriter writer)
{
    MetaIoError err;
    err = writer.BeginArray(getFieldsCount());                       if (err != MetaIoError.OK) return err;
    err = writeFields(writer);                                      if (err != MetaIoError.OK) return err;
    return              writer.EndArray();
}

public virtual MetaIoError writeFields(IDataWriter writer)
{
    MetaIoError err = MetaIoError.OK;
    if ((err = writer.WriteI32((int)category)) != MetaIoError.OK) { return err; }
    // A null list is written as a zero-length array, BeginArray(0) followed directly by EndArray,
    // and it reads back as an empty list.
    if ((err = writer.BeginArray(for_levels != null ? for_levels.Count : 0)) != MetaIoError.OK) { return err; };
    for (int i = 0; for_levels != null && i < for_levels.Count; ++i)
        if ((err = for_levels[i].write(writer)) != MetaIoError.OK) { return err; };
    if ((err = writer.EndArray()) != MetaIoError.OK) { return err; };
    return err; // No Errors.
} // ConfAffixes::WriteFields.

public virtual MetaIoError read(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    // An empty outer array is reported as OBJECT_IS_EMPTY so the caller can tell an absent object
    // from a malformed one.
    if ((err = reader.BeginArray()) != MetaIoError.OK) { return err == MetaIoError.ARRAY_IS_EMPTY ? MetaIoError.OBJECT_IS_EMPTY : err; }
    if ((err = readFields(reader)) != MetaIoError.OK) { return err; }
    if ((err = reader.EndArray()) != MetaIoError.OK) { return err; }
    return err; // No Errors.
}

public virtual MetaIoError readFields(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    reset();
    // The enum is read as an int and cast without a range check, so any stored number becomes a
    // category value.
    int byte_category = 0;
    if ((err = reader.ReadI32(ref byte_category)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfAffixes.category\', {err}"); return err; }
    category = (EnumEquipmentCategory)byte_category;
    if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfAffixes.for_levels.BeginArray\', {err}"); return err; }
    int size_for_levels = 0;
    if ((err = reader.GetArraySize(ref size_for_levels)) != MetaIoError.OK) { return err; }
    // Capacity is raised once to the declared count so the adds below do not regrow the list step
    // by step.
    if (for_levels.Capacity < size_for_levels) { for_levels.Capacity = size_for_levels; }
    // Reads exactly the declared count. On the first failing element it returns, and the elements
    // read before that stay in the list.
    while (size_for_levels > 0)
    {
        var obj_for_levels = new ConfLevelAffixOption();
        if ((err = obj_for_levels.read(reader)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfAffixes.for_levels.[]', {err}"); return err; }
        for_levels.Add(obj_for_levels);
        size_for_levels--;
    }
    if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfAffixes.for_levels.EndArray', {err}"); return err; }
    return err; // No Errors.
} // ConfAffixes::ReadFields.

/// <summary>
/// Must match the top-level entries written by writeFields: category, and the whole for_levels
/// array counted as one entry.
/// </summary>
public virtual int getFieldsCount() { return 2; } // ConfAffixes::GetFieldsCount();
} // class ConfAffixes.
} // namespace game.

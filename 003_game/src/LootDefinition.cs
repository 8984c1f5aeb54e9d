/*
 * Defines four loot configuration records that share the meta contract of reset, deep copy, clone
 * and array-framed write and read. ConfLootConfig is the top level: it holds a list of uint
 * levels, a list of ConfLootGeneratorSection and a list of ConfLootLevelAdjust. Each section holds
 * times, p, p_max and a select_in list of ConfLootGeneratorItem, and each item carries p, id and a
 * nested ConfReward. ConfLootDiscounter stands alone as a uint levels and a float mult. Writing
 * recurses down this tree, with each object opening an array of getFieldsCount entries, and
 * reading walks it in the same order and stops at the first error.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
/// <summary>
/// Leaf entry of a section's select_in list. Its wire size depends on ConfReward's own layout,
/// because the reward is written inline as a nested object.
/// </summary>
public class ConfLootGeneratorItem : IMetaStruct
{
public uint p = 0u;
public uint id = 0u;
/// <summary>
/// reward starts non-null and reset keeps it non-null, so copyFrom and readFields can call into it
/// without allocating first.
/// </summary>
public ConfReward reward = new ConfReward();

public static uint STATIC_CLASS_ID = 170603857u; //ConfLootGeneratorItem
public uint CLASS_ID()
{
    return 170603857u;
}

public string CLASS_NAME()
{
    return "ConfLootGeneratorItem";
}

public void reset()
{
    p = 0u;
    id = 0u;
    if (reward == null) { reward = new ConfReward(); }
    reward.reset();
}

public virtual void copy(IMetaStruct other){ copyFrom((ConfLootGeneratorItem)other); }
public void copyFrom(ConfLootGeneratorItem other)
{
    reset();
    p = other.p;
    id = other.id;
    // The reward is copied into this item's existing instance rather than by assigning the
    // reference, so the two items never share one ConfReward.
    reward.copyFrom(other.reward);
}
public virtual IMetaStruct clone()
{
    var clone = new ConfLootGeneratorItem();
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
    if ((err = writer.WriteU32(p)) != MetaIoError.OK) { return err; }
    if ((err = writer.WriteU32(id)) != MetaIoError.OK) { return err; }
    // reward.write opens its own array, so this item's outer array has three entries: p, id and
    // the reward array, which matches getFieldsCount.
    if ((err = reward.write(writer)) != MetaIoError.OK) { return err; }
    return err; // No Errors.
} // ConfLootGeneratorItem::WriteFields.

public virtual MetaIoError read(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    // Same framing as every class here: an empty outer array is mapped to OBJECT_IS_EMPTY, and any
    // other error is passed through unchanged.
    if ((err = reader.BeginArray()) != MetaIoError.OK) { return err == MetaIoError.ARRAY_IS_EMPTY ? MetaIoError.OBJECT_IS_EMPTY : err; }
    if ((err = readFields(reader)) != MetaIoError.OK) { return err; }
    if ((err = reader.EndArray()) != MetaIoError.OK) { return err; }
    return err; // No Errors.
}

public virtual MetaIoError readFields(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    reset();
    // Values are read by ref straight into the fields. If a later read fails, the fields read so
    // far keep their new values and the rest stay at the reset defaults.
    if ((err = reader.ReadU32(ref p)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorItem.p\', {err}"); return err; }
    if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorItem.id\', {err}"); return err; }
    if ((err = reward.read(reader)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorItem.reward\', {err}"); return err; }
    return err; // No Errors.
} // ConfLootGeneratorItem::ReadFields.

public virtual int getFieldsCount() { return 3; } // ConfLootGeneratorItem::GetFieldsCount();
} // class ConfLootGeneratorItem.
} // namespace game.

namespace game
{
/// <summary>
/// A standalone pair of a uint and a float multiplier with the same serialization contract. Its
/// outer array holds two entries.
/// </summary>
public class ConfLootDiscounter : IMetaStruct
{
public uint levels = 0u;
/// <summary>
/// mult is an ObscuredFloat. It is assigned from and passed as a plain float through the library's
/// implicit conversions, so the wire format is an ordinary float.
/// </summary>
public ObscuredFloat mult = 0f;

public static uint STATIC_CLASS_ID = 75635270u; //ConfLootDiscounter
public uint CLASS_ID()
{
    return 75635270u;
}

public string CLASS_NAME()
{
    return "ConfLootDiscounter";
}

public void reset()
{
    levels = 0u;
    mult = 0f;
}

public virtual void copy(IMetaStruct other){ copyFrom((ConfLootDiscounter)other); }
public void copyFrom(ConfLootDiscounter other)
{
    reset();
    levels = other.levels;
    // ObscuredFloat is a struct, so this assignment gives the copy its own value, independent of
    // the source.
    mult = other.mult;
}
public virtual IMetaStruct clone()
{
    var clone = new ConfLootDiscounter();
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
    if ((err = writer.WriteU32(levels)) != MetaIoError.OK) { return err; }
    if ((err = writer.WriteFloat(mult)) != MetaIoError.OK) { return err; }
    return err; // No Errors.
} // ConfLootDiscounter::WriteFields.

public virtual MetaIoError read(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    if ((err = reader.BeginArray()) != MetaIoError.OK) { return err == MetaIoError.ARRAY_IS_EMPTY ? MetaIoError.OBJECT_IS_EMPTY : err; }
    if ((err = readFields(reader)) != MetaIoError.OK) { return err; }
    if ((err = reader.EndArray()) != MetaIoError.OK) { return err; }
    return err; // No Errors.
}

public virtual MetaIoError readFields(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    reset();
    if ((err = reader.ReadU32(ref levels)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootDiscounter.levels\', {err}"); return err; }
    // ReadFloat needs a ref to a plain float, so the value goes through this local and is then
    // converted on assignment to mult.
    float native_mult = 0f;
    if ((err = reader.ReadFloat(ref native_mult)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootDiscounter.mult\', {err}"); return err; }
    mult = native_mult;
    return err; // No Errors.
} // ConfLootDiscounter::ReadFields.

public virtual int getFieldsCount() { return 2; } // ConfLootDiscounter::GetFieldsCount();
} // class ConfLootDiscounter.
} // namespace game.

namespace game
{
/// <summary>
/// One generator section: three uint settings and the list of items it selects from. It serializes
/// as four top-level entries.
/// </summary>
public class ConfLootGeneratorSection : IMetaStruct
{
/// <summary>
/// These defaults (times 1, p 100, p_max 100) are restored the same way by reset. A new object and
/// a reset one therefore hold equal values until readFields or copyFrom overwrites them.
/// </summary>
public uint times = 1u;
public uint p = 100u;
public uint p_max = 100u;
public List<ConfLootGeneratorItem> select_in = new List<ConfLootGeneratorItem>();

public static uint STATIC_CLASS_ID = 179212954u; //ConfLootGeneratorSection
public uint CLASS_ID()
{
    return 179212954u;
}

public string CLASS_NAME()
{
    return "ConfLootGeneratorSection";
}

public void reset()
{
    times = 1u;
    p = 100u;
    p_max = 100u;
    if (select_in == null) { select_in = new List<ConfLootGeneratorItem>(); }
    // The list is cleared in place rather than replaced, so copyFrom and readFields append into
    // the same instance.
    select_in.Clear();
}

public virtual void copy(IMetaStruct other){ copyFrom((ConfLootGeneratorSection)other); }
public void copyFrom(ConfLootGeneratorSection other)
{
    reset();
    times = other.times;
    p = other.p;
    p_max = other.p_max;
    // Each source item is copied into a new ConfLootGeneratorItem, whose copyFrom also deep-copies
    // its reward. The whole section tree is therefore duplicated. A null source list gives an
    // empty select_in.
    for (int id_select_in = 0; other.select_in != null && id_select_in < other.select_in.Count; ++id_select_in)
    {
        ConfLootGeneratorItem obj_select_in = new ConfLootGeneratorItem();
        obj_select_in.copyFrom(other.select_in[id_select_in]);
        select_in.Add(obj_select_in);
    }
}
public virtual IMetaStruct clone()
{
    var clone = new ConfLootGeneratorSection();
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
    if ((err = writer.WriteU32(times)) != MetaIoError.OK) { return err; }
    if ((err = writer.WriteU32(p)) != MetaIoError.OK) { return err; }
    if ((err = writer.WriteU32(p_max)) != MetaIoError.OK) { return err; }
    // The element count is written before the items, and readFields relies on it through
    // GetArraySize. A null list is written as count 0 with no elements.
    if ((err = writer.BeginArray(select_in != null ? select_in.Count : 0)) != MetaIoError.OK) { return err; };
    for (int i = 0; select_in != null && i < select_in.Count; ++i)
        if ((err = select_in[i].write(writer)) != MetaIoError.OK) { return err; };
    if ((err = writer.EndArray()) != MetaIoError.OK) { return err; };
    return err; // No Errors.
} // ConfLootGeneratorSection::WriteFields.

public virtual MetaIoError read(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    if ((err = reader.BeginArray()) != MetaIoError.OK) { return err == MetaIoError.ARRAY_IS_EMPTY ? MetaIoError.OBJECT_IS_EMPTY : err; }
    if ((err = readFields(reader)) != MetaIoError.OK) { return err; }
    if ((err = reader.EndArray()) != MetaIoError.OK) { return err; }
    return err; // No Errors.
}

public virtual MetaIoError readFields(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    // reset runs before any read, so a section that fails partway still has its defaults for every
    // field it has not reached.
    reset();
    if ((err = reader.ReadU32(ref times)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorSection.times\', {err}"); return err; }
    if ((err = reader.ReadU32(ref p)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorSection.p\', {err}"); return err; }
    if ((err = reader.ReadU32(ref p_max)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorSection.p_max\', {err}"); return err; }
    if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootGeneratorSection.select_in.BeginArray\', {err}"); return err; }
    int size_select_in = 0;
    if ((err = reader.GetArraySize(ref size_select_in)) != MetaIoError.OK) { return err; }
    // The list is pre-sized to the declared count. For example, a count of 3 sets Capacity to 3
    // once before the three items are added.
    if (select_in.Capacity < size_select_in) { select_in.Capacity = size_select_in; }
    // Each item reads its own framed array through read, so an empty nested item surfaces here as
    // OBJECT_IS_EMPTY, is logged, and ends the section read.
    while (size_select_in > 0)
    {
        var obj_select_in = new ConfLootGeneratorItem();
        if ((err = obj_select_in.read(reader)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootGeneratorSection.select_in.[]', {err}"); return err; }
        select_in.Add(obj_select_in);
        size_select_in--;
    }
    if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootGeneratorSection.select_in.EndArray', {err}"); return err; }
    return err; // No Errors.
} // ConfLootGeneratorSection::ReadFields.

/// <summary>
/// The four entries are times, p, p_max and the select_in array.
/// </summary>
public virtual int getFieldsCount() { return 4; } // ConfLootGeneratorSection::GetFieldsCount();
} // class ConfLootGeneratorSection.
} // namespace game.

namespace game
{
/// <summary>
/// Top-level loot configuration. Three lists are serialized in a fixed order, and each list is one
/// entry of the outer array.
/// </summary>
public class ConfLootConfig : IMetaStruct
{
/// <summary>
/// levels holds plain uints, which are written one by one with WriteU32 rather than as nested
/// objects.
/// </summary>
public List<uint> levels = new List<uint>();
public List<ConfLootGeneratorSection> sections = new List<ConfLootGeneratorSection>();
public List<ConfLootLevelAdjust> level_adjust = new List<ConfLootLevelAdjust>();

public static uint STATIC_CLASS_ID = 146154358u; //ConfLootConfig
public uint CLASS_ID()
{
    return 146154358u;
}

public string CLASS_NAME()
{
    return "ConfLootConfig";
}

public void reset()
{
    if (levels == null) { levels = new List<uint>(); }
    levels.Clear();
    if (sections == null) { sections = new List<ConfLootGeneratorSection>(); }
    sections.Clear();
    if (level_adjust == null) { level_adjust = new List<ConfLootLevelAdjust>(); }
    level_adjust.Clear();
}

public virtual void copy(IMetaStruct other){ copyFrom((ConfLootConfig)other); }
public void copyFrom(ConfLootConfig other)
{
    reset();
    // uints are values, so adding them copies them directly. The sections and level_adjust loops
    // below must build fresh objects filled by copyFrom instead.
    for (int id_levels = 0; other.levels != null && id_levels < other.levels.Count; ++id_levels)
    {
        levels.Add(other.levels[id_levels]);
    }
    for (int id_sections = 0; other.sections != null && id_sections < other.sections.Count; ++id_sections)
    {
        ConfLootGeneratorSection obj_sections = new ConfLootGeneratorSection();
        obj_sections.copyFrom(other.sections[id_sections]);
        sections.Add(obj_sections);
    }
    for (int id_level_adjust = 0; other.level_adjust != null && id_level_adjust < other.level_adjust.Count; ++id_level_adjust)
    {
        ConfLootLevelAdjust obj_level_adjust = new ConfLootLevelAdjust();
        obj_level_adjust.copyFrom(other.level_adjust[id_level_adjust]);
        level_adjust.Add(obj_level_adjust);
    }
}
public virtual IMetaStruct clone()
{
    var clone = new ConfLootConfig();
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
    // The order here (levels, sections, level_adjust) must match readFields. For example, levels
    // [5, 10], one section and no adjusts give an outer array of three entries: a two-element uint
    // array, a one-element section array and an empty array.
    if ((err = writer.BeginArray(levels != null ? levels.Count : 0)) != MetaIoError.OK) { return err; };
    for (int i = 0; levels != null && i < levels.Count; ++i)
        if ((err = writer.WriteU32(levels[i])) != MetaIoError.OK) { return err; };
    if ((err = writer.EndArray()) != MetaIoError.OK) { return err; };
    if ((err = writer.BeginArray(sections != null ? sections.Count : 0)) != MetaIoError.OK) { return err; };
    for (int i = 0; sections != null && i < sections.Count; ++i)
        if ((err = sections[i].write(writer)) != MetaIoError.OK) { return err; };
    if ((err = writer.EndArray()) != MetaIoError.OK) { return err; };
    if ((err = writer.BeginArray(level_adjust != null ? level_adjust.Count : 0)) != MetaIoError.OK) { return err; };
    for (int i = 0; level_adjust != null && i < level_adjust.Count; ++i)
        if ((err = level_adjust[i].write(writer)) != MetaIoError.OK) { return err; };
    if ((err = writer.EndArray()) != MetaIoError.OK) { return err; };
    return err; // No Errors.
} // ConfLootConfig::WriteFields.

public virtual MetaIoError read(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    if ((err = reader.BeginArray()) != MetaIoError.OK) { return err == MetaIoError.ARRAY_IS_EMPTY ? MetaIoError.OBJECT_IS_EMPTY : err; }
    if ((err = readFields(reader)) != MetaIoError.OK) { return err; }
    if ((err = reader.EndArray()) != MetaIoError.OK) { return err; }
    return err; // No Errors.
}

/// <summary>
/// Each list is fully opened, counted, filled and closed before the next begins. A failure in one
/// list leaves the earlier lists filled and the later ones empty from reset.
/// </summary>
public virtual MetaIoError readFields(IDataReader reader)
{
    MetaIoError err = MetaIoError.OK;
    reset();
    if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read \'ConfLootConfig.levels.BeginArray\', {err}"); return err; }
    int size_levels = 0;
    if ((err = reader.GetArraySize(ref size_levels)) != MetaIoError.OK) { return err; }
    if (levels.Capacity < size_levels) { levels.Capacity = size_levels; }
    while (size_levels > 0)
    {
        uint obj_levels = 0;
        // A failing element read is logged with the list name and returns at once. Elements added
        // before it stay in levels.
        if ((err = reader.ReadU32(ref obj_levels)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.levels.[]', {err}"); return err; }
        levels.Add(obj_levels);
        size_levels--;
    }
    if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.levels.EndArray', {err}"); return err; }
    if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.sections.BeginArray', {err}"); return err; }
    int size_sections = 0;
    if ((err = reader.GetArraySize(ref size_sections)) != MetaIoError.OK) { return err; }
    if (sections.Capacity < size_sections) { sections.Capacity = size_sections; }
    while (size_sections > 0)
    {
        var obj_sections = new ConfLootGeneratorSection();
        // Each section is read through its own read, which handles that section's framing and
        // nested select_in items.
        if ((err = obj_sections.read(reader)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.sections.[]', {err}"); return err; }
        sections.Add(obj_sections);
        size_sections--;
    }
    if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.sections.EndArray', {err}"); return err; }
    if ((err = reader.BeginArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.level_adjust.BeginArray', {err}"); return err; }
    int size_level_adjust = 0;
    // Unlike the element and frame failures, a failing size read returns without logging.
    if ((err = reader.GetArraySize(ref size_level_adjust)) != MetaIoError.OK) { return err; }
    if (level_adjust.Capacity < size_level_adjust) { level_adjust.Capacity = size_level_adjust; }
    while (size_level_adjust > 0)
    {
        var obj_level_adjust = new ConfLootLevelAdjust();
        // ConfLootLevelAdjust entries are read with the same framed read and are added in stream
        // order.
        if ((err = obj_level_adjust.read(reader)) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.level_adjust.[]', {err}"); return err; }
        level_adjust.Add(obj_level_adjust);
        size_level_adjust--;
    }
    if ((err = reader.EndArray()) != MetaIoError.OK) { MetaHelper.LogError($"Failed read 'ConfLootConfig.level_adjust.EndArray', {err}"); return err; }
    return err; // No Errors.
} // ConfLootConfig::ReadFields.

/// <summary>
/// The three entries are levels, sections and level_adjust, each written as a nested array.
/// </summary>
public virtual int getFieldsCount() { return 3; } // ConfLootConfig::GetFieldsCount();
} // class ConfLootConfig.
} // namespace game.

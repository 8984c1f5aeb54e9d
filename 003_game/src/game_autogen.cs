/*
 * Defines four serializable configuration structures: a booster prototype, an ability prototype,
 * an ability group that adds no fields, and a string held either as one value or as a list of
 * strings. All of them follow one protocol. reset restores defaults. copyFrom resets, copies base
 * fields, then copies its own fields, giving list elements new instances. clone creates an
 * instance and runs copy. write wraps writeFields in an array whose header count comes from
 * getFieldsCount, and read wraps readFields, which resets and then consumes values in exactly the
 * order writeFields emits them, stopping at the first error. Nested values such as scripts, icons,
 * modifiers and localizable strings are handled through their own write, read, reset and copyFrom.
 */
namespace game
{
using System.Collections.Generic;

/// <summary>
/// Extends ProtoResource with booster settings: three scripts, three durations, a type id, a stack
/// size, two float values and three byte flags. reset, CLASS_ID and CLASS_NAME hide the base
/// members with new instead of overriding them, so a call typed as ProtoResource reaches the base
/// versions. copy, clone, write, read and their field helpers use override and dispatch to this
/// class.
/// </summary>
public class ProtoBooster : ProtoResource
    , IMetaStruct
{
    #region variables
    public uint active_duration;
    /// <summary>
    /// ObscuredFloat converts implicitly to and from float. writeFields relies on that when it
    /// passes these fields to WriteFloat. readFields reads into a float local first, because a ref
    /// argument must be exactly float.
    /// </summary>
    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat active_value = 0;
    /// <summary>
    /// Starts as default(ConfScript) and is never reassigned by this class. reset, copyFrom and
    /// readFields all work on it in place through its own members, as they do for the other two
    /// scripts.
    /// </summary>
    public ConfScript equip_script = default(ConfScript);
    public uint extra_duration;
    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat extra_value = 0;
    /// <summary>
    /// Defaults to 0, while the other two byte flags default to 1. reset keeps the same values, so
    /// a new instance and a reset one agree.
    /// </summary>
    public byte expire_on_new_location;
    public uint passive_duration;
    public uint type_id;
    public ConfScript persistent_script = default(ConfScript);
    public byte renewable = 1;
    public uint stack_size;
    public byte value_is_percent = 1;
    /// <summary>
    /// Holds the same number that CLASS_ID() returns as a literal. The two are kept separately, so
    /// changing one needs the other changed to match.
    /// </summary>
    public new static uint STATIC_CLASS_ID = 137326893;
    public ConfScript unequip_script = default(ConfScript);
    #endregion

    #region methods
    public new uint CLASS_ID()
    {
        return 137326893;
    }

    public new string CLASS_NAME()
    {
        return "ProtoBooster";
    }


    /// <summary>
    /// Calls base.reset first so inherited fields are cleared too, then restores each own field to
    /// its construction value. The scripts are reset in place. Because this method is declared with
    /// new, only calls made through a ProtoBooster reference, or through an interface mapped to it,
    /// run this version.
    /// </summary>
    public new void reset()
    {
        base.reset();
        equip_script.reset();
        unequip_script.reset();
        persistent_script.reset();
        active_duration = 0;
        extra_duration = 0;
        passive_duration = 0;
        type_id = 0;
        stack_size = 0;
        active_value = 0;
        extra_value = 0;
        value_is_percent = 1;
        renewable = 1;
        expire_on_new_location = 0;
    }

    /// <summary>
    /// Casts to ProtoBooster before anything is touched, so passing any other struct type throws
    /// InvalidCastException and leaves this instance unchanged.
    /// </summary>
    public override void copy(IMetaStruct other)
    {
        copyFrom((ProtoBooster) other);
    }

    /// <summary>
    /// Resets, copies base fields through base.copyFrom, copies the three scripts through their own
    /// copyFrom, and assigns the scalar values. Flags and durations therefore end up exactly as in
    /// other.
    /// </summary>
    public void copyFrom(ProtoBooster other)
    {
        // Resetting first makes the result independent of what this instance held before. In
        // list-holding types such as ProtoAbility, the same step keeps copied elements from being
        // appended to old ones.
        reset();
        base.copyFrom(other);
        equip_script.copyFrom(other.equip_script);
        unequip_script.copyFrom(other.unequip_script);
        persistent_script.copyFrom(other.persistent_script);
        active_duration = other.active_duration;
        extra_duration = other.extra_duration;
        passive_duration = other.passive_duration;
        type_id = other.type_id;
        stack_size = other.stack_size;
        active_value = other.active_value;
        extra_value = other.extra_value;
        value_is_percent = other.value_is_percent;
        renewable = other.renewable;
        expire_on_new_location = other.expire_on_new_location;
    }

    /// <summary>
    /// Builds a fresh ProtoBooster and fills it through copy, so clone and copyFrom always yield
    /// the same field values.
    /// </summary>
    public override IMetaStruct clone()
    {
        var tmp = new ProtoBooster();
        tmp.copy(this);
        return tmp;
    }

    /// <summary>
    /// Emits the struct as one array: a header announcing getFieldsCount() entries, the values from
    /// writeFields, then EndArray. Any result other than None is returned at once, and the
    /// remaining steps are not run.
    /// </summary>
    public override MetaIoError write(IDataWriter writer)
    {
        var result = writer.BeginArray(getFieldsCount());
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = writeFields(writer);
        if (result != MetaIoError.None)
        {
            return result;
        }

        return writer.EndArray();
    }

    /// <summary>
    /// Emits base fields first, then this class's 13 values in a fixed order that differs from the
    /// declaration order. No field name goes to the writer, so readFields must consume the values
    /// in exactly this order.
    /// </summary>
    public override MetaIoError writeFields(IDataWriter writer)
    {
        var result = MetaIoError.None;
        if ((result = base.writeFields(writer)) != MetaIoError.None)
        {
            return result;
        }

        // Each script serializes itself. Its error, like every other one in this method, stops the
        // fields that follow.
        if ((result = equip_script.write(writer)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = unequip_script.write(writer)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = persistent_script.write(writer)) != MetaIoError.None)
        {
            return result;
        }

        // The five uint values follow as 32-bit unsigned integers, in the order active, extra and
        // passive durations, then type_id, then stack_size.
        if ((result = writer.WriteU32(active_duration)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(extra_duration)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(passive_duration)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(type_id)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(stack_size)) != MetaIoError.None)
        {
            return result;
        }

        // WriteFloat receives the plain float produced by implicit conversion from the
        // ObscuredFloat field.
        if ((result = writer.WriteFloat(active_value)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteFloat(extra_value)) != MetaIoError.None)
        {
            return result;
        }

        // The three flags are written as single bytes, in the order value_is_percent, renewable,
        // expire_on_new_location.
        if ((result = writer.WriteU8(value_is_percent)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU8(renewable)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU8(expire_on_new_location)) != MetaIoError.None)
        {
            return result;
        }

        // This point is reached only after every write returned None, so the value returned here
        // is None.
        return result;
    }

    /// <summary>
    /// Opens the array, reads the fields, then closes the array. The array size is not compared
    /// with getFieldsCount here.
    /// </summary>
    public override MetaIoError read(IDataReader reader)
    {
        var result = MetaIoError.None;

        result = reader.BeginArray();
        if (result != MetaIoError.None)
        {
            // A BeginArray failure of InvalidValueType is handed to the caller as
            // InvalidChildType. Every other error is returned as it came.
            return result != MetaIoError.InvalidValueType ? result : MetaIoError.InvalidChildType;
        }

        result = readFields(reader);
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = reader.EndArray();
        if (result != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    /// <summary>
    /// Resets first, so after a failed read the fields after the failing one hold reset defaults,
    /// not their earlier contents. An error from base.readFields is returned without a log line.
    /// Each own field logs its name and the error through MetaHelper.LogError before returning.
    /// </summary>
    public override MetaIoError readFields(IDataReader reader)
    {
        var result = MetaIoError.None;
        reset();
        if ((result = base.readFields(reader)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = equip_script.read(reader)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.equip_script', " + result);
            return result;
        }

        if ((result = unequip_script.read(reader)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.unequip_script', " + result);
            return result;
        }

        if ((result = persistent_script.read(reader)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.persistent_script', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref active_duration)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.active_duration', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref extra_duration)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.extra_duration', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref passive_duration)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.passive_duration', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref type_id)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.type_id', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref stack_size)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.stack_size', " + result);
            return result;
        }

        {
            // ReadFloat fills a float local, which is assigned to the ObscuredFloat field only
            // after the read succeeded. A failed read therefore leaves the field at its reset
            // value of 0.
            float value = 0;
            if ((result = reader.ReadFloat(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoBooster.active_value', " + result);
                return result;
            }
            active_value = value;
        }

        {
            float value = 0;
            if ((result = reader.ReadFloat(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoBooster.extra_value', " + result);
                return result;
            }
            extra_value = value;
        }

        // Any byte value is accepted. Nothing here limits the three flags to 0 or 1.
        if ((result = reader.ReadU8(ref value_is_percent)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.value_is_percent', " + result);
            return result;
        }

        if ((result = reader.ReadU8(ref renewable)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.renewable', " + result);
            return result;
        }

        if ((result = reader.ReadU8(ref expire_on_new_location)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoBooster.expire_on_new_location', " + result);
            return result;
        }

        return result;
    }

    /// <summary>
    /// Header count used by write. It covers the base fields plus the 13 values writeFields adds
    /// here, so it has to move with any field added or removed.
    /// </summary>
    public override int getFieldsCount()
    {
        return 45;
    }
    #endregion
}
}
namespace game
{
using System.Collections.Generic;

/// <summary>
/// Adds no fields to ProtoBase. Each method delegates to the base, and only the class id and class
/// name are its own.
/// </summary>
public class ProtoAbilityGroup : ProtoBase
    , IMetaStruct
{
    #region variables
    /// <summary>
    /// Same number as the literal in CLASS_ID(); the two must stay equal.
    /// </summary>
    public new static uint STATIC_CLASS_ID = 43919380;
    #endregion

    #region methods
    public new uint CLASS_ID()
    {
        return 43919380;
    }

    public new string CLASS_NAME()
    {
        return "ProtoAbilityGroup";
    }


    /// <summary>
    /// Only resets the base, because this class has no fields of its own.
    /// </summary>
    public new void reset()
    {
        base.reset();
    }

    /// <summary>
    /// Throws InvalidCastException for any struct that is not a ProtoAbilityGroup or a subclass of
    /// it.
    /// </summary>
    public override void copy(IMetaStruct other)
    {
        copyFrom((ProtoAbilityGroup) other);
    }

    /// <summary>
    /// After reset, base.copyFrom is the only step, so the result carries other's base fields.
    /// </summary>
    public void copyFrom(ProtoAbilityGroup other)
    {
        reset();
        base.copyFrom(other);
    }

    public override IMetaStruct clone()
    {
        var tmp = new ProtoAbilityGroup();
        tmp.copy(this);
        return tmp;
    }

    /// <summary>
    /// Wraps the base fields in this class's own array, whose header count comes from
    /// getFieldsCount.
    /// </summary>
    public override MetaIoError write(IDataWriter writer)
    {
        var result = writer.BeginArray(getFieldsCount());
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = writeFields(writer);
        if (result != MetaIoError.None)
        {
            return result;
        }

        return writer.EndArray();
    }

    /// <summary>
    /// Whatever base.writeFields returns is returned unchanged. Nothing is written after it.
    /// </summary>
    public override MetaIoError writeFields(IDataWriter writer)
    {
        var result = MetaIoError.None;
        if ((result = base.writeFields(writer)) != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    public override MetaIoError read(IDataReader reader)
    {
        var result = MetaIoError.None;

        result = reader.BeginArray();
        if (result != MetaIoError.None)
        {
            // Maps InvalidValueType to InvalidChildType, as the other read methods here do.
            return result != MetaIoError.InvalidValueType ? result : MetaIoError.InvalidChildType;
        }

        result = readFields(reader);
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = reader.EndArray();
        if (result != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    /// <summary>
    /// Resets, then reads only the base fields. tmp and result always hold the same value, so the
    /// base result is returned as it is, with no log line on failure.
    /// </summary>
    public override MetaIoError readFields(IDataReader reader)
    {
        var result = MetaIoError.None;
        reset();
        var tmp = base.readFields(reader);
        result = tmp;
        if (tmp != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    /// <summary>
    /// Declares 4 entries. Since writeFields adds nothing, all of them come from base.writeFields.
    /// </summary>
    public override int getFieldsCount()
    {
        return 4;
    }
    #endregion
}
}
namespace game
{
using System.Collections.Generic;

/// <summary>
/// Holds text either as a single string in _text or as a list of strings in __text. Both are stored
/// and serialized, and the text property chooses between them when read.
/// </summary>
public class ConfLocalizableString : IMetaStruct
{
    #region variables
    /// <summary>
    /// Declared without new because this class has no base class.
    /// </summary>
    public static uint STATIC_CLASS_ID = 30928298;
    public string text
    {
        get
        {
            // A _text with nonzero length is passed to MetaHelper.L_T, and the list is ignored.
            // Only when _text has length zero does the list go to MetaHelper.L_FromList. For
            // example, _text "a" with two list entries returns L_T's result for "a".
            return this._text.Length != 0 ? MetaHelper.L_T(this._text) : MetaHelper.L_FromList(this.__text);
        }

        set
        {
            // Sets only _text and leaves __text as it is. Assigning a zero-length string therefore
            // makes the getter use the list again.
            _text = value;
        }
    }

    public string _text = string.Empty;

    /// <summary>
    /// reset, copyFrom and readFields keep this list object and refill it. They replace it only
    /// when it has been set to null.
    /// </summary>
    public List<string> __text = new List<string>();
    #endregion

    #region methods
    public uint CLASS_ID()
    {
        return 30928298;
    }

    public string CLASS_NAME()
    {
        return "ConfLocalizableString";
    }


    /// <summary>
    /// After reset, __text is a non-null empty list and _text has length zero. The list is
    /// recreated only if it was null, otherwise it is cleared in place.
    /// </summary>
    public void reset()
    {
        _text = string.Empty;
        if (__text == null)
        {
            __text = new List<string>();
        }

        __text.Clear();
    }

    public virtual void copy(IMetaStruct other)
    {
        copyFrom((ConfLocalizableString) other);
    }

    /// <summary>
    /// Copies the strings one by one into this instance's own list, which reset has just emptied,
    /// so the two instances never share a list.
    /// </summary>
    public void copyFrom(ConfLocalizableString other)
    {
        reset();
        _text = other._text;
        // A null source list is treated as empty because the null check is part of the loop
        // condition.
        for (var i = 0; other.__text != null && i < other.__text.Count; i++)
        {
            __text.Add(other.__text[i]);
        }
    }

    public virtual IMetaStruct clone()
    {
        var tmp = new ConfLocalizableString();
        tmp.copy(this);
        return tmp;
    }

    public virtual MetaIoError write(IDataWriter writer)
    {
        // The header count is 2: one entry for _text and one for the nested __text array.
        var result = writer.BeginArray(getFieldsCount());
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = writeFields(writer);
        if (result != MetaIoError.None)
        {
            return result;
        }

        return writer.EndArray();
    }

    /// <summary>
    /// Writes _text, then __text as a nested array whose header is the list count. A null list is
    /// written as an empty nested array, which readFields turns back into an empty list.
    /// </summary>
    public virtual MetaIoError writeFields(IDataWriter writer)
    {
        var result = MetaIoError.None;
        if ((result = writer.WriteString(_text)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.BeginArray(__text != null ? __text.Count : 0)) != MetaIoError.None)
        {
            return result;
        }

        for (int i = 0; __text != null && i < __text.Count; i++)
        {
            if ((result = writer.WriteString(__text[i])) != MetaIoError.None)
            {
                return result;
            }
        }

        if ((result = writer.EndArray()) != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    public virtual MetaIoError read(IDataReader reader)
    {
        var result = MetaIoError.None;

        result = reader.BeginArray();
        if (result != MetaIoError.None)
        {
            return result != MetaIoError.InvalidValueType ? result : MetaIoError.InvalidChildType;
        }

        result = readFields(reader);
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = reader.EndArray();
        if (result != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    /// <summary>
    /// Resets, then reads _text and the nested string array in the order writeFields wrote them,
    /// logging each failure with the part that failed.
    /// </summary>
    public virtual MetaIoError readFields(IDataReader reader)
    {
        var result = MetaIoError.None;
        reset();
        if ((result = reader.ReadString(ref _text)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ConfLocalizableString._text', " + result);
            return result;
        }

        if ((result = reader.BeginArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ConfLocalizableString.__text.BeginArray', " + result);
            return result;
        }

        int size__text = 0;
        // Gets the element count of the nested array just opened. A failure here is returned
        // without a log line, unlike the surrounding steps.
        result = reader.GetArraySize(ref size__text);
        if (result != MetaIoError.None)
        {
            return result;
        }

        // Capacity is only ever raised here. For example, a size of 3 on a list with capacity 0
        // raises it to 3, so the three Add calls need no further growth.
        if (__text.Capacity < size__text)
        {
            __text.Capacity = size__text;
        }

        // Counts the size down to zero, so a size of 0 or less reads nothing. The list was cleared
        // by reset, so it ends up holding exactly the strings read, in stream order.
        for (; size__text > 0; size__text--)
        {
            var tmp__text = string.Empty;
            if ((result = reader.ReadString(ref  tmp__text)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ConfLocalizableString.__text.[]', " + result);
                return result;
            }

            __text.Add(tmp__text);
        }

        if ((result = reader.EndArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ConfLocalizableString.__text.EndArray', " + result);
            return result;
        }

        return result;
    }

    public virtual int getFieldsCount()
    {
        return 2;
    }
    #endregion
}
}
namespace game
{
using System.Collections.Generic;

/// <summary>
/// Extends ProtoBase with an ability's settings: its kind and group, an icon, a description in two
/// forms, combat numbers, two scripts, four flags, attack and defence elements, and lists of
/// modifiers and extra localizable descriptions. List elements are deep-copied and written as
/// nested arrays.
/// </summary>
public class ProtoAbility : ProtoBase
    , IMetaStruct
{
    #region variables
    public EnumAbility ability;

    public new static uint STATIC_CLASS_ID = 43385020;
    public string description
    {
        get
        {
            // Chooses between _description and __description by the same rule as
            // ConfLocalizableString.text: a _description with nonzero length wins, otherwise the
            // list is used. The setter touches only _description.
            return this._description.Length != 0 ? MetaHelper.L_T(this._description) : MetaHelper.L_FromList(this.__description);
        }

        set
        {
            _description = value;
        }
    }

    public EnumAttackElement attack_element;

    /// <summary>
    /// base_value, cooldown, max_value and rating_mult are ObscuredFloat values written and read as
    /// plain floats, by implicit conversion and through a float local.
    /// </summary>
    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat base_value = 0;

    public EnumAbilityBaseValue base_value_type;

    public string _description = string.Empty;

    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat cooldown = 0;

    public uint consumes;

    public EnumDefenceElement defence_element;

    public uint group;
    /// <summary>
    /// The only nested object allocated up front. reset recreates it only when it is null, and
    /// copyFrom and readFields fill this same instance instead of replacing it.
    /// </summary>
    public ConfAtlasItem icon = new ConfAtlasItem();
    /// <summary>
    /// This flag and prim_overrides_main_bhv default to 1, here and in reset. The four flags of
    /// this class are uint values written as 32-bit, unlike ProtoBooster's byte flags.
    /// </summary>
    public uint interruptable_by_target_changing = 1;

    public uint prim_is_interruptable = 0;

    public ConfScript prim_script = default(ConfScript);

    public uint prim_overrides_main_bhv = 1;

    public List<string> __description = new List<string>();

    public ConfScript bkg_script = default(ConfScript);

    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat max_value = 0;

    /// <summary>
    /// Each element is its own ConfModifier. copyFrom and readFields add new instances, so two
    /// ProtoAbility objects never share a modifier.
    /// </summary>
    public List<ConfModifier> modifiers = new List<ConfModifier>();

    /// <summary>
    /// Defaults to 1 both here and in reset, while the other floats default to 0.
    /// </summary>
    public CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat rating_mult = 1;

    /// <summary>
    /// Each element serializes as its own two-entry array inside the list's array.
    /// </summary>
    public List<ConfLocalizableString> special_desc = new List<ConfLocalizableString>();

    public uint takes_healing_slot;
    #endregion

    #region methods
    public new uint CLASS_ID()
    {
        return 43385020;
    }

    public new string CLASS_NAME()
    {
        return "ProtoAbility";
    }


    /// <summary>
    /// Calls base.reset, then restores every own field. The icon and the three lists are kept and
    /// emptied in place, and recreated only when null. Declared with new, so a call typed as
    /// ProtoBase reaches only the base reset.
    /// </summary>
    public new void reset()
    {
        base.reset();
        // Enum fields go back to named members: NONE, none and DAMAGE.
        ability = EnumAbility.NONE;
        group = 0;
        if (icon == null)
        {
            icon = new ConfAtlasItem();
        }

        icon.reset();
        _description = string.Empty;
        rating_mult = 1;
        cooldown = 0;
        consumes = 0;
        if (modifiers == null)
        {
            modifiers = new List<ConfModifier>();
        }

        modifiers.Clear();
        prim_script.reset();
        bkg_script.reset();
        interruptable_by_target_changing = 1;
        prim_is_interruptable = 0;
        prim_overrides_main_bhv = 1;
        takes_healing_slot = 0;
        attack_element = EnumAttackElement.none;
        defence_element = EnumDefenceElement.none;
        base_value = 0;
        max_value = 0;
        base_value_type = EnumAbilityBaseValue.DAMAGE;
        if (special_desc == null)
        {
            special_desc = new List<ConfLocalizableString>();
        }

        special_desc.Clear();
        if (__description == null)
        {
            __description = new List<string>();
        }

        __description.Clear();
    }

    public override void copy(IMetaStruct other)
    {
        copyFrom((ProtoAbility) other);
    }

    /// <summary>
    /// Resets first so the three lists start empty and are appended to. Without that step, copying
    /// into a used instance would leave old modifiers and descriptions ahead of the copied ones.
    /// </summary>
    public void copyFrom(ProtoAbility other)
    {
        reset();
        base.copyFrom(other);
        ability = other.ability;
        group = other.group;
        // Copies into this instance's existing icon instead of taking other's reference.
        icon.copyFrom(other.icon);
        _description = other._description;
        rating_mult = other.rating_mult;
        cooldown = other.cooldown;
        consumes = other.consumes;
        // Copies each modifier into a new ConfModifier. A null source list counts as empty through
        // the loop condition.
        for (var i = 0; other.modifiers != null && i < other.modifiers.Count; i++)
        {
            var tmp_modifiers = new ConfModifier();
            tmp_modifiers.copyFrom(other.modifiers[i]);
            modifiers.Add(tmp_modifiers);
        }

        prim_script.copyFrom(other.prim_script);
        bkg_script.copyFrom(other.bkg_script);
        interruptable_by_target_changing = other.interruptable_by_target_changing;
        prim_is_interruptable = other.prim_is_interruptable;
        prim_overrides_main_bhv = other.prim_overrides_main_bhv;
        takes_healing_slot = other.takes_healing_slot;
        attack_element = other.attack_element;
        defence_element = other.defence_element;
        base_value = other.base_value;
        max_value = other.max_value;
        base_value_type = other.base_value_type;
        // Special descriptions are deep-copied the same way, each one through
        // ConfLocalizableString.copyFrom, which copies its string list too.
        for (var i = 0; other.special_desc != null && i < other.special_desc.Count; i++)
        {
            var tmp_special_desc = new ConfLocalizableString();
            tmp_special_desc.copyFrom(other.special_desc[i]);
            special_desc.Add(tmp_special_desc);
        }

        // Strings are added directly, since sharing them between instances needs no copy.
        for (var i = 0; other.__description != null && i < other.__description.Count; i++)
        {
            __description.Add(other.__description[i]);
        }
    }

    public override IMetaStruct clone()
    {
        // The fresh instance is filled through copy, so the clone has its own icon, lists and list
        // elements.
        var tmp = new ProtoAbility();
        tmp.copy(this);
        return tmp;
    }

    public override MetaIoError write(IDataWriter writer)
    {
        var result = writer.BeginArray(getFieldsCount());
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = writeFields(writer);
        if (result != MetaIoError.None)
        {
            return result;
        }

        return writer.EndArray();
    }

    /// <summary>
    /// Writes base fields, then 21 own values in a fixed order that differs from the declaration
    /// order. readFields must read them back in exactly this sequence.
    /// </summary>
    public override MetaIoError writeFields(IDataWriter writer)
    {
        var result = MetaIoError.None;
        if ((result = base.writeFields(writer)) != MetaIoError.None)
        {
            return result;
        }

        // Enums are written as their int value, so renumbering an enum member changes how existing
        // data reads back.
        if ((result = writer.WriteI32((int) ability)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(group)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = icon.write(writer)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteString(_description)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteFloat(rating_mult)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteFloat(cooldown)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(consumes)) != MetaIoError.None)
        {
            return result;
        }

        // A null modifiers list is written as an empty nested array, header 0 and no elements, so
        // a reader gets an empty list.
        if ((result = writer.BeginArray(modifiers != null ? modifiers.Count : 0)) != MetaIoError.None)
        {
            return result;
        }

        for (int i = 0; modifiers != null && i < modifiers.Count; i++)
        {
            // Each ConfModifier writes itself. The first failing element stops the whole struct,
            // and later elements and fields are not written.
            if ((result = modifiers[i].write(writer)) != MetaIoError.None)
            {
                return result;
            }
        }

        if ((result = writer.EndArray()) != MetaIoError.None)
        {
            return result;
        }

        if ((result = prim_script.write(writer)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = bkg_script.write(writer)) != MetaIoError.None)
        {
            return result;
        }

        // The four flags follow as 32-bit unsigned values, in the order
        // interruptable_by_target_changing, prim_is_interruptable, prim_overrides_main_bhv,
        // takes_healing_slot.
        if ((result = writer.WriteU32(interruptable_by_target_changing)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(prim_is_interruptable)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(prim_overrides_main_bhv)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteU32(takes_healing_slot)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteI32((int) attack_element)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteI32((int) defence_element)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteFloat(base_value)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteFloat(max_value)) != MetaIoError.None)
        {
            return result;
        }

        if ((result = writer.WriteI32((int) base_value_type)) != MetaIoError.None)
        {
            return result;
        }

        // Each special description is written through ConfLocalizableString.write, so every
        // element is itself a two-entry array inside this one.
        if ((result = writer.BeginArray(special_desc != null ? special_desc.Count : 0)) != MetaIoError.None)
        {
            return result;
        }

        for (int i = 0; special_desc != null && i < special_desc.Count; i++)
        {
            if ((result = special_desc[i].write(writer)) != MetaIoError.None)
            {
                return result;
            }
        }

        if ((result = writer.EndArray()) != MetaIoError.None)
        {
            return result;
        }

        // The fallback description strings come last, as a nested array of plain strings. A null
        // list is written as empty.
        if ((result = writer.BeginArray(__description != null ? __description.Count : 0)) != MetaIoError.None)
        {
            return result;
        }

        for (int i = 0; __description != null && i < __description.Count; i++)
        {
            if ((result = writer.WriteString(__description[i])) != MetaIoError.None)
            {
                return result;
            }
        }

        if ((result = writer.EndArray()) != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    public override MetaIoError read(IDataReader reader)
    {
        var result = MetaIoError.None;

        result = reader.BeginArray();
        if (result != MetaIoError.None)
        {
            // Translates InvalidValueType from BeginArray into InvalidChildType and passes other
            // errors through.
            return result != MetaIoError.InvalidValueType ? result : MetaIoError.InvalidChildType;
        }

        result = readFields(reader);
        if (result != MetaIoError.None)
        {
            return result;
        }

        result = reader.EndArray();
        if (result != MetaIoError.None)
        {
            return result;
        }

        return result;
    }

    /// <summary>
    /// Resets, reads base fields, then reads the 21 own values in the writeFields order. Every own
    /// failure is logged with the field name before returning. Fields after the failing one keep
    /// their reset defaults.
    /// </summary>
    public override MetaIoError readFields(IDataReader reader)
    {
        var result = MetaIoError.None;
        reset();
        if ((result = base.readFields(reader)) != MetaIoError.None)
        {
            return result;
        }

        {
            int value = 0;
            if ((result = reader.ReadI32(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.ability', " + result);
                return result;
            }
            // The int is cast to the enum without a check, so a value with no named member is
            // stored as it is.
            ability = (EnumAbility) value;
        }

        if ((result = reader.ReadU32(ref group)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.group', " + result);
            return result;
        }

        // Reads into the existing icon instance, which reset has already cleared.
        if ((result = icon.read(reader)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.icon', " + result);
            return result;
        }

        if ((result = reader.ReadString(ref _description)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility._description', " + result);
            return result;
        }

        {
            float value = 0;
            if ((result = reader.ReadFloat(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.rating_mult', " + result);
                return result;
            }
            // Assigned only after a successful read, through implicit conversion to ObscuredFloat.
            // A failure leaves the reset value of 1.
            rating_mult = value;
        }

        {
            float value = 0;
            if ((result = reader.ReadFloat(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.cooldown', " + result);
                return result;
            }
            cooldown = value;
        }

        if ((result = reader.ReadU32(ref consumes)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.consumes', " + result);
            return result;
        }

        if ((result = reader.BeginArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.modifiers.BeginArray', " + result);
            return result;
        }

        int size_modifiers = 0;
        // The size comes from the nested array just opened. A failure here is returned without
        // logging.
        result = reader.GetArraySize(ref size_modifiers);
        if (result != MetaIoError.None)
        {
            return result;
        }

        // Capacity is only raised, never lowered. A size of 5 on an empty list of smaller capacity
        // sets it to 5 before any Add.
        if (modifiers.Capacity < size_modifiers)
        {
            modifiers.Capacity = size_modifiers;
        }

        for (; size_modifiers > 0; size_modifiers--)
        {
            var tmp_modifiers = new ConfModifier();
            // Each modifier is read into a new instance and added only after its read succeeds. A
            // failing element is never added, while earlier ones stay in the list.
            if ((result = tmp_modifiers.read(reader)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.modifiers.[]', " + result);
                return result;
            }

            modifiers.Add(tmp_modifiers);
        }

        if ((result = reader.EndArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.modifiers.EndArray', " + result);
            return result;
        }

        if ((result = prim_script.read(reader)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.prim_script', " + result);
            return result;
        }

        if ((result = bkg_script.read(reader)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.bkg_script', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref interruptable_by_target_changing)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.interruptable_by_target_changing', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref prim_is_interruptable)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.prim_is_interruptable', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref prim_overrides_main_bhv)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.prim_overrides_main_bhv', " + result);
            return result;
        }

        if ((result = reader.ReadU32(ref takes_healing_slot)) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.takes_healing_slot', " + result);
            return result;
        }

        {
            int value = 0;
            if ((result = reader.ReadI32(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.attack_element', " + result);
                return result;
            }
            // Attack and defence elements are cast from int unchecked, like ability.
            attack_element = (EnumAttackElement) value;
        }

        {
            int value = 0;
            if ((result = reader.ReadI32(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.defence_element', " + result);
                return result;
            }
            defence_element = (EnumDefenceElement) value;
        }

        {
            float value = 0;
            if ((result = reader.ReadFloat(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.base_value', " + result);
                return result;
            }
            base_value = value;
        }

        {
            float value = 0;
            if ((result = reader.ReadFloat(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.max_value', " + result);
                return result;
            }
            max_value = value;
        }

        {
            int value = 0;
            if ((result = reader.ReadI32(ref value)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.base_value_type', " + result);
                return result;
            }
            base_value_type = (EnumAbilityBaseValue) value;
        }

        if ((result = reader.BeginArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.special_desc.BeginArray', " + result);
            return result;
        }

        int size_special_desc = 0;
        result = reader.GetArraySize(ref size_special_desc);
        if (result != MetaIoError.None)
        {
            return result;
        }

        if (special_desc.Capacity < size_special_desc)
        {
            special_desc.Capacity = size_special_desc;
        }

        for (; size_special_desc > 0; size_special_desc--)
        {
            var tmp_special_desc = new ConfLocalizableString();
            // Each special description is read through ConfLocalizableString.read, which opens its
            // own nested array and resets the new instance before filling it.
            if ((result = tmp_special_desc.read(reader)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.special_desc.[]', " + result);
                return result;
            }

            special_desc.Add(tmp_special_desc);
        }

        if ((result = reader.EndArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.special_desc.EndArray', " + result);
            return result;
        }

        if ((result = reader.BeginArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.__description.BeginArray', " + result);
            return result;
        }

        int size___description = 0;
        result = reader.GetArraySize(ref size___description);
        if (result != MetaIoError.None)
        {
            return result;
        }

        if (__description.Capacity < size___description)
        {
            __description.Capacity = size___description;
        }

        // Reads the fallback description strings. Because reset emptied the list, it ends with
        // exactly the strings in the stream.
        for (; size___description > 0; size___description--)
        {
            var tmp___description = string.Empty;
            if ((result = reader.ReadString(ref  tmp___description)) != MetaIoError.None)
            {
                MetaHelper.LogError("Failed read 'ProtoAbility.__description.[]', " + result);
                return result;
            }

            __description.Add(tmp___description);
        }

        if ((result = reader.EndArray()) != MetaIoError.None)
        {
            MetaHelper.LogError("Failed read 'ProtoAbility.__description.EndArray', " + result);
            return result;
        }

        return result;
    }

    /// <summary>
    /// Header count for write: the base fields plus the 21 values writeFields adds here. Keep it in
    /// step with any field change.
    /// </summary>
    public override int getFieldsCount()
    {
        return 25;
    }
    #endregion
}
}

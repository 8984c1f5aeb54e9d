/*
 * Defines script command records derived from ScriptBase. Each record holds a few settings and can
 * be reset to defaults, deep-copied, cloned and serialized through IDataWriter and IDataReader.
 * All the classes share one pattern: reset calls base.reset and then sets its own fields, copyFrom
 * resets before copying the base and own fields, and clone builds a fresh instance and copies into
 * it. Writing wraps the fields in an array sized by getFieldsCount, with base fields first and the
 * class's own fields after in a fixed order. Reading unwraps the same array, reports an array size
 * mismatch as a version mismatch, and after a reset reads the fields back in that same order.
 */
namespace game {
/// <summary>
/// Carries three settings, folder, size_mult and frame_rate, which are serialized after the
/// ScriptBase fields in exactly that order.
/// </summary>
public class Script_StartMovieCapture : ScriptBase, IMetaStruct {

    /// <summary>
    /// The initializer leaves this empty, but reset sets it to "MovieCapture", so any instance that
    /// has been read, copied or cloned starts from "MovieCapture" before values are applied.
    /// </summary>
    public string folder = string.Empty;
    /// <summary>
    /// Serialized as an unsigned 32-bit value; both the initializer and reset give 1.
    /// </summary>
    public uint size_mult = 1;
    /// <summary>
    /// Serialized as an unsigned 32-bit value; both the initializer and reset give 30.
    /// </summary>
    public uint frame_rate = 30;

    public Script_StartMovieCapture() {}

    /// <summary>
    /// Holds the same number that CLASS_ID returns, so code can compare against this class without
    /// an instance.
    /// </summary>
    public static uint STATIC_CLASS_ID = 216021655;
    public uint CLASS_ID() { return 216021655; }
    public string CLASS_NAME() { return "Script_StartMovieCapture"; }
    /// <summary>
    /// Calls base.reset first so the inherited state is defaulted before this class's own fields
    /// are set.
    /// </summary>
    public void reset() {
        base.reset();
        folder = "MovieCapture";
        size_mult = 1;
        frame_rate = 30;
    }
    /// <summary>
    /// The cast throws InvalidCastException when other is a different class, so copy only works
    /// between instances of this exact type.
    /// </summary>
    public override void copy(IMetaStruct other) { copyFrom((Script_StartMovieCapture)other); }
    public void copyFrom(Script_StartMovieCapture other) {
        // Resets first so every field starts at its default before the base and own values are
        // copied over it.
        reset();
        base.copyFrom(other);
        folder = other.folder;
        size_mult = other.size_mult;
        frame_rate = other.frame_rate;
    }
    /// <summary>
    /// Builds an empty instance and copies into it through copy, so the clone gets the same
    /// reset-then-copy path as copyFrom.
    /// </summary>
    public override IMetaStruct clone() {
        var clone_ = new Script_StartMovieCapture();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        // Opens the array with getFieldsCount, which is 3 here and matches the three values this
        // class writes after the base fields.
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        // Base fields go first; readFields reads them first as well, so the two orders must stay
        // in step.
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // The order here (folder, size_mult, frame_rate) is the wire order; reordering these lines
        // without changing readFields in the same way would scramble the values read back.
        if ((err = writer.WriteString(folder)) != MetaIoError.Ok) { return err; }
        if ((err = writer.WriteU32(size_mult)) != MetaIoError.Ok) { return err; }
        if ((err = writer.WriteU32(frame_rate)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        // If the reader reports ArraySizeMismatch, the caller gets VersionMismatch instead. Any
        // other error passes through unchanged, and readFields is not reached.
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        // Closes the array only after every field was read successfully; if a field fails, the
        // error from readFields is returned and EndArray is skipped.
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        // Resets first, so if reading stops partway, fields read so far keep the new values and
        // the rest keep reset defaults; for example, a failure on frame_rate leaves it at 30.
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // Logs which field failed along with the error code, then returns at once without reading
        // later fields.
        if ((err = reader.ReadString(ref folder)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_StartMovieCapture.folder', " + err); return err; };
        if ((err = reader.ReadU32(ref size_mult)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_StartMovieCapture.size_mult', " + err); return err; };
        if ((err = reader.ReadU32(ref frame_rate)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_StartMovieCapture.frame_rate', " + err); return err; };
        return err;
    }

    /// <summary>
    /// Counts only the fields this class adds (folder, size_mult, frame_rate), not the ScriptBase
    /// ones.
    /// </summary>
    public override int getFieldsCount() { return 3; }
}
}
namespace game {
/// <summary>
/// Adds no fields of its own, so its data is exactly what ScriptBase writes and reads.
/// </summary>
public class Script_StopMovieCapture : ScriptBase, IMetaStruct {

    public Script_StopMovieCapture() {}

    public static uint STATIC_CLASS_ID = 203532590;
    public uint CLASS_ID() { return 203532590; }
    public string CLASS_NAME() { return "Script_StopMovieCapture"; }
    /// <summary>
    /// Has nothing of its own to default, so resetting only resets the inherited state.
    /// </summary>
    public void reset() {
        base.reset();
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_StopMovieCapture)other); }
    public void copyFrom(Script_StopMovieCapture other) {
        reset();
        base.copyFrom(other);
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_StopMovieCapture();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        // With getFieldsCount at 0, the array opened here holds only what base.writeFields writes.
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        // Writing is delegated wholly to ScriptBase, since this class declares no fields.
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        // An ArraySizeMismatch from the reader is turned into VersionMismatch, as in the other
        // records.
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        return err;
    }

    /// <summary>
    /// Returns 0 because the class declares no fields beyond ScriptBase.
    /// </summary>
    public override int getFieldsCount() { return 0; }
}
}
namespace game {
/// <summary>
/// Carries a single unsigned flag, show, written after the ScriptBase fields.
/// </summary>
public class Script_ShowUI : ScriptBase, IMetaStruct {

    /// <summary>
    /// Serialized as an unsigned 32-bit value, so any value from 0 to uint.MaxValue is kept as is;
    /// the default is 1.
    /// </summary>
    public uint show = 1;

    public Script_ShowUI() {}

    public static uint STATIC_CLASS_ID = 185544156;
    public uint CLASS_ID() { return 185544156; }
    public string CLASS_NAME() { return "Script_ShowUI"; }
    public void reset() {
        base.reset();
        // Restores show to 1, the same value as the field initializer.
        show = 1;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_ShowUI)other); }
    public void copyFrom(Script_ShowUI other) {
        reset();
        base.copyFrom(other);
        // Copied after base.copyFrom so the own field is set last, over the value from reset.
        show = other.show;
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_ShowUI();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // The only value this class adds to the stream; its position must match the ReadU32 in
        // readFields.
        if ((err = writer.WriteU32(show)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // On failure, show stays at the reset default of 1 and the error is logged and returned.
        if ((err = reader.ReadU32(ref show)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_ShowUI.show', " + err); return err; };
        return err;
    }

    /// <summary>
    /// One own field, show, so the count is 1.
    /// </summary>
    public override int getFieldsCount() { return 1; }
}
}
namespace game {
/// <summary>
/// Pairs a ConfTarget with an unsigned level, serialized in the order target then level after the
/// ScriptBase fields.
/// </summary>
public class Script_ForceCharacterLevel : ScriptBase, IMetaStruct {

    /// <summary>
    /// Serialized as an unsigned 32-bit value; the default is 0.
    /// </summary>
    public uint level = 0;
    /// <summary>
    /// The ConfTarget instance is created once and then reused: reset, copyFrom and readFields
    /// write into this object and never replace the reference.
    /// </summary>
    public ConfTarget target = new ConfTarget();

    public Script_ForceCharacterLevel() {}

    public static uint STATIC_CLASS_ID = 170158152;
    public uint CLASS_ID() { return 170158152; }
    public string CLASS_NAME() { return "Script_ForceCharacterLevel"; }
    public void reset() {
        base.reset();
        // Resets the target and then forces its type to EnumTargetType.SELF, so a reset record
        // always points at SELF whatever ConfTarget.reset itself sets.
        target.reset();
        target.type = EnumTargetType.SELF;
        level = 0;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_ForceCharacterLevel)other); }
    public void copyFrom(Script_ForceCharacterLevel other) {
        reset();
        base.copyFrom(other);
        // Copies into this record's own target rather than sharing other.target, so later changes
        // to one record's target do not touch the other.
        target.copyFrom(other.target);
        level = other.level;
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_ForceCharacterLevel();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // The target writes itself through its own write method, so its layout inside this
        // record's array is decided by ConfTarget.
        if ((err = target.write(writer)) != MetaIoError.Ok) { return err; }
        if ((err = writer.WriteU32(level)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // Reads the target through its own read method before level, matching the write order; a
        // failure here leaves level at 0.
        if ((err = target.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_ForceCharacterLevel.target', " + err); return err; };
        if ((err = reader.ReadU32(ref level)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_ForceCharacterLevel.level', " + err); return err; };
        return err;
    }

    /// <summary>
    /// Two own fields, target and level; the target counts as one entry however many values it
    /// holds.
    /// </summary>
    public override int getFieldsCount() { return 2; }
}
}
namespace game {
/// <summary>
/// Pairs a ConfTarget with a weapon type, serialized in the order target then weapon_type after the
/// ScriptBase fields.
/// </summary>
public class Script_GenerateCharacterEquipment : ScriptBase, IMetaStruct {

    /// <summary>
    /// The initializer and reset both use EnumWeaponType.NONE.
    /// </summary>
    public EnumWeaponType weapon_type = EnumWeaponType.NONE;
    public ConfTarget target = new ConfTarget();

    public Script_GenerateCharacterEquipment() {}

    public static uint STATIC_CLASS_ID = 171099215;
    public uint CLASS_ID() { return 171099215; }
    public string CLASS_NAME() { return "Script_GenerateCharacterEquipment"; }
    public void reset() {
        base.reset();
        target.reset();
        // As in the other targeted records, the target is reset and then set to SELF before
        // weapon_type is restored.
        target.type = EnumTargetType.SELF;
        weapon_type = EnumWeaponType.NONE;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_GenerateCharacterEquipment)other); }
    public void copyFrom(Script_GenerateCharacterEquipment other) {
        reset();
        base.copyFrom(other);
        target.copyFrom(other.target);
        weapon_type = other.weapon_type;
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_GenerateCharacterEquipment();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        if ((err = target.write(writer)) != MetaIoError.Ok) { return err; }
        // The enum goes to the stream as a signed 32-bit integer through an int cast, so the
        // stored value is its underlying number.
        if ((err = writer.WriteI32((int)weapon_type)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        if ((err = target.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_GenerateCharacterEquipment.target', " + err); return err; };
        // The enum is read into a plain int first because the reader fills an int by reference.
        var tmpweapon_type = 0;
        if ((err = reader.ReadI32(ref tmpweapon_type)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_GenerateCharacterEquipment.weapon_type', " + err); return err; };
        // The cast accepts any int, so a stored 7 with no matching member still becomes
        // (EnumWeaponType)7 rather than causing an error.
        weapon_type = (EnumWeaponType)tmpweapon_type;
        return err;
    }

    /// <summary>
    /// Two own fields, target and weapon_type.
    /// </summary>
    public override int getFieldsCount() { return 2; }
}
}
namespace game {
/// <summary>
/// Carries only a ConfTarget, serialized after the ScriptBase fields.
/// </summary>
public class Script_ResetCharacterEquipment : ScriptBase, IMetaStruct {

    /// <summary>
    /// Created once and reused, so copying and reading fill this same object in place.
    /// </summary>
    public ConfTarget target = new ConfTarget();

    public Script_ResetCharacterEquipment() {}

    public static uint STATIC_CLASS_ID = 15675262;
    public uint CLASS_ID() { return 15675262; }
    public string CLASS_NAME() { return "Script_ResetCharacterEquipment"; }
    public void reset() {
        base.reset();
        target.reset();
        // Forces the target type to SELF after ConfTarget.reset, so that is the default for a new
        // read or copy.
        target.type = EnumTargetType.SELF;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_ResetCharacterEquipment)other); }
    public void copyFrom(Script_ResetCharacterEquipment other) {
        reset();
        base.copyFrom(other);
        target.copyFrom(other.target);
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_ResetCharacterEquipment();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // The only own value written, delegated to ConfTarget.write.
        if ((err = target.write(writer)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // Logs the failing field under this class's name and returns the target's error code
        // unchanged.
        if ((err = target.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_ResetCharacterEquipment.target', " + err); return err; };
        return err;
    }

    /// <summary>
    /// One own field, target.
    /// </summary>
    public override int getFieldsCount() { return 1; }
}
}
namespace game {
/// <summary>
/// Adds no fields, so its serialized form is the ScriptBase data inside an array.
/// </summary>
public class Script_SleepPlayer : ScriptBase, IMetaStruct {

    public Script_SleepPlayer() {}

    public static uint STATIC_CLASS_ID = 233614645;
    public uint CLASS_ID() { return 233614645; }
    public string CLASS_NAME() { return "Script_SleepPlayer"; }
    /// <summary>
    /// Only the inherited state needs resetting.
    /// </summary>
    public void reset() {
        base.reset();
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_SleepPlayer)other); }
    public void copyFrom(Script_SleepPlayer other) {
        reset();
        base.copyFrom(other);
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_SleepPlayer();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    /// <summary>
    /// Delegates entirely to ScriptBase; nothing is appended.
    /// </summary>
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        // Same size-mismatch to version-mismatch mapping as the other records, so callers see one
        // error for a stream whose array size differs.
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        return err;
    }

    /// <summary>
    /// Returns 0 since no own fields are declared.
    /// </summary>
    public override int getFieldsCount() { return 0; }
}
}
namespace game {
/// <summary>
/// Adds no fields of its own; every operation passes through to ScriptBase.
/// </summary>
public class Script_Exception : ScriptBase, IMetaStruct {

    public Script_Exception() {}

    public static uint STATIC_CLASS_ID = 93444647;
    public uint CLASS_ID() { return 93444647; }
    public string CLASS_NAME() { return "Script_Exception"; }
    public void reset() {
        base.reset();
    }
    /// <summary>
    /// Casting to Script_Exception means copy throws InvalidCastException if handed any other
    /// record type.
    /// </summary>
    public override void copy(IMetaStruct other) { copyFrom((Script_Exception)other); }
    public void copyFrom(Script_Exception other) {
        reset();
        base.copyFrom(other);
    }
    /// <summary>
    /// Clone goes through copy, so it gets the reset-then-copy behaviour of copyFrom.
    /// </summary>
    public override IMetaStruct clone() {
        var clone_ = new Script_Exception();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        // An ArraySizeMismatch from BeginArray comes back as VersionMismatch, and readFields is
        // not called.
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        return err;
    }

    /// <summary>
    /// Returns 0, matching the empty field list.
    /// </summary>
    public override int getFieldsCount() { return 0; }
}
}
namespace game {
/// <summary>
/// Carries one signed integer, val, serialized after the ScriptBase fields.
/// </summary>
public class Script_SetCaptureFrameRate : ScriptBase, IMetaStruct {

    /// <summary>
    /// Unlike the unsigned fields in the other records, this is signed and goes through WriteI32
    /// and ReadI32, so negative values are kept; the default is 0.
    /// </summary>
    public int val = 0;

    public Script_SetCaptureFrameRate() {}

    public static uint STATIC_CLASS_ID = 174474188;
    public uint CLASS_ID() { return 174474188; }
    public string CLASS_NAME() { return "Script_SetCaptureFrameRate"; }
    public void reset() {
        base.reset();
        val = 0;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_SetCaptureFrameRate)other); }
    public void copyFrom(Script_SetCaptureFrameRate other) {
        reset();
        base.copyFrom(other);
        val = other.val;
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_SetCaptureFrameRate();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // Written as a signed 32-bit value, which must be read back with ReadI32 in the same
        // position.
        if ((err = writer.WriteI32(val)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // On failure, val keeps the reset default of 0 and the error is logged and returned.
        if ((err = reader.ReadI32(ref val)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_SetCaptureFrameRate.val', " + err); return err; };
        return err;
    }

    /// <summary>
    /// One own field, val.
    /// </summary>
    public override int getFieldsCount() { return 1; }
}
}
namespace game {
/// <summary>
/// Adds no fields, so reading and writing handle only the ScriptBase data.
/// </summary>
public class Script_KillUnits : ScriptBase, IMetaStruct {

    public Script_KillUnits() {}

    public static uint STATIC_CLASS_ID = 11575789;
    public uint CLASS_ID() { return 11575789; }
    public string CLASS_NAME() { return "Script_KillUnits"; }
    public void reset() {
        base.reset();
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_KillUnits)other); }
    public void copyFrom(Script_KillUnits other) {
        reset();
        base.copyFrom(other);
    }
    /// <summary>
    /// Builds a new instance and copies the base state into it through copy.
    /// </summary>
    public override IMetaStruct clone() {
        var clone_ = new Script_KillUnits();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        // An array size mismatch is reported as VersionMismatch; other errors pass through
        // unchanged.
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        return err;
    }

    /// <summary>
    /// Returns 0 because the class adds no fields.
    /// </summary>
    public override int getFieldsCount() { return 0; }
}
}
namespace game {
/// <summary>
/// Carries one unsigned value, val, serialized after the ScriptBase fields.
/// </summary>
public class Script_StopAIUpdate : ScriptBase, IMetaStruct {

    /// <summary>
    /// Serialized as an unsigned 32-bit value; the default and reset value are both 1.
    /// </summary>
    public uint val = 1;

    public Script_StopAIUpdate() {}

    public static uint STATIC_CLASS_ID = 170918428;
    public uint CLASS_ID() { return 170918428; }
    public string CLASS_NAME() { return "Script_StopAIUpdate"; }
    public void reset() {
        base.reset();
        // Restores val to 1, the same as the initializer, so fresh and reset instances agree.
        val = 1;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_StopAIUpdate)other); }
    public void copyFrom(Script_StopAIUpdate other) {
        reset();
        base.copyFrom(other);
        val = other.val;
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_StopAIUpdate();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // The only value appended to the base fields; readFields must read it with ReadU32 in the
        // same place.
        if ((err = writer.WriteU32(val)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // If this read fails, val remains 1 from reset and the logged message names the field.
        if ((err = reader.ReadU32(ref val)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_StopAIUpdate.val', " + err); return err; };
        return err;
    }

    public override int getFieldsCount() { return 1; }
}
}
namespace game {
/// <summary>
/// Carries one unsigned value, val, serialized after the ScriptBase fields.
/// </summary>
public class Script_SetIsBot : ScriptBase, IMetaStruct {

    /// <summary>
    /// Unsigned 32-bit, with a default of 1 from both the initializer and reset.
    /// </summary>
    public uint val = 1;

    public Script_SetIsBot() {}

    public static uint STATIC_CLASS_ID = 56440743;
    public uint CLASS_ID() { return 56440743; }
    public string CLASS_NAME() { return "Script_SetIsBot"; }
    public void reset() {
        base.reset();
        val = 1;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_SetIsBot)other); }
    public void copyFrom(Script_SetIsBot other) {
        reset();
        base.copyFrom(other);
        // Copied last so it overwrites the 1 that reset put there.
        val = other.val;
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_SetIsBot();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // Written as an unsigned 32-bit value immediately after the base fields.
        if ((err = writer.WriteU32(val)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // Read in the same position it was written; a failure leaves val at 1 and returns the
        // error.
        if ((err = reader.ReadU32(ref val)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_SetIsBot.val', " + err); return err; };
        return err;
    }

    public override int getFieldsCount() { return 1; }
}
}
namespace game {
/// <summary>
/// Carries only a ConfTarget, serialized after the ScriptBase fields.
/// </summary>
public class Script_WaitUnitHit : ScriptBase, IMetaStruct {

    /// <summary>
    /// Created once per record and filled in place by copyFrom and readFields.
    /// </summary>
    public ConfTarget target = new ConfTarget();

    public Script_WaitUnitHit() {}

    public static uint STATIC_CLASS_ID = 37988867;
    public uint CLASS_ID() { return 37988867; }
    public string CLASS_NAME() { return "Script_WaitUnitHit"; }
    public void reset() {
        base.reset();
        target.reset();
        // The target defaults to SELF after ConfTarget.reset, as in the other targeted records.
        target.type = EnumTargetType.SELF;
    }
    public override void copy(IMetaStruct other) { copyFrom((Script_WaitUnitHit)other); }
    public void copyFrom(Script_WaitUnitHit other) {
        reset();
        base.copyFrom(other);
        // Copies into the existing target object, so the two records never share one ConfTarget.
        target.copyFrom(other.target);
    }
    public override IMetaStruct clone() {
        var clone_ = new Script_WaitUnitHit();
        clone_.copy(this);
        return clone_;
    }
    
    public override MetaIoError write(IDataWriter writer) {
        MetaIoError err = writer.BeginArray(getFieldsCount());
        if (err != MetaIoError.Ok) { return err; }
        err = writeFields(writer);
        if (err != MetaIoError.Ok) { return err; }
        return writer.EndArray();
    }
    
    public override MetaIoError writeFields(IDataWriter writer) {
        MetaIoError err = MetaIoError.Ok;
        if ((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
        // The target is written through its own write method, so its internal layout is set by
        // ConfTarget.
        if ((err = target.write(writer)) != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError read(IDataReader reader) {
        var err = MetaIoError.Ok;
        err = reader.BeginArray();
        if (err != MetaIoError.Ok) { return err == MetaIoError.ArraySizeMismatch ? MetaIoError.VersionMismatch : err; }
        err = readFields(reader);
        if (err != MetaIoError.Ok) { return err; }
        err = reader.EndArray();
        if (err != MetaIoError.Ok) { return err; }
        return err;
    }

    public override MetaIoError readFields(IDataReader reader) {
        var err = MetaIoError.Ok;
        reset();
        if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
        // Reads the target in the same position it was written; on failure the error is logged
        // under this class's name and returned.
        if ((err = target.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'Script_WaitUnitHit.target', " + err); return err; };
        return err;
    }

    /// <summary>
    /// One own field, target.
    /// </summary>
    public override int getFieldsCount() { return 1; }
}
}

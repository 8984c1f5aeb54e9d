/*
 * Defines serializable script step records, each a subclass of ScriptBase that adds zero to three
 * parameter fields to whatever the base carries. Every class follows one pattern: reset returns
 * fields to defaults, copyFrom resets and then copies the base part and its own fields, and clone
 * builds a fresh instance and copies into it. Writing wraps the record in an array whose size
 * comes from getFieldsCount, then writes the base fields followed by the class's own fields.
 * Reading opens the array and calls readFields, which resets and then reads in that same order,
 * before closing the array. A non-Ok result stops the sequence and is returned unchanged, except
 * that a size mismatch when opening the array on read is reported as ReadReachedEnd.
 */
using fields;
using Obscured;

namespace game
{
    /// <summary>
    /// Script step holding a single unsigned location value. Its serialized form is the base fields
    /// followed by that value as a U32.
    /// </summary>
    public class Script_IsInLocation : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Zero after reset. It is written and read as a 32-bit unsigned value, so any uint
        /// round-trips unchanged.
        /// </summary>
        public uint location;

        public Script_IsInLocation()
        {
        }
        /// <summary>
        /// This is public and mutable, while CLASS_ID below returns the literal itself. Assigning
        /// this field does not change what CLASS_ID reports, so keep the two numbers identical.
        /// </summary>
        public static uint STATIC_CLASS_ID = 188788662u;
        public uint CLASS_ID()             { return 188788662u; }
        public string CLASS_NAME()         { return "Script_IsInLocation"; }

        /// <summary>
        /// Declared without override, so this hides the base reset. Code holding a ScriptBase-typed
        /// reference reaches the base version, while readFields and copyFrom here call this one
        /// directly. Base state is cleared first, then this class's field.
        /// </summary>
        public void reset()
        {
            base.reset();
            location = 0;
        }
    

        /// <summary>
        /// The cast throws InvalidCastException when other is a different script type. A null
        /// argument passes the cast unchanged and reaches copyFrom as null.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_IsInLocation)other);
        }

        /// <summary>
        /// Resets first so no earlier state survives, then takes the base part and the location
        /// value from other, in that order.
        /// </summary>
        public void copyFrom(Script_IsInLocation other)
        {
            reset();
            base.copyFrom(other);
            location = other.location;
        }
    
        /// <summary>
        /// Builds a fresh instance and fills it through copy, which resets it before copying, so
        /// the clone's state comes only from this object.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_IsInLocation ret = new Script_IsInLocation();
            ret.copy(this);
            return ret;
        }
        /// <summary>
        /// Produces one array: BeginArray receives the element count from getFieldsCount,
        /// writeFields fills it and EndArray closes it. The first non-Ok result from any step is
        /// returned at once, without EndArray being called.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// Base fields go first and this class's field after them. readFields consumes them in the
        /// same order, so reordering either side shifts every following value. For example, with
        /// location 7 the array holds the base data and then the U32 value 7.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteU32(location)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        /// <summary>
        /// Opens the array, reads the fields and closes the array. A BeginArray result of
        /// ArraySizeMismatch is reported to the caller as ReadReachedEnd. Every other failure,
        /// including one from readFields or EndArray, passes through unchanged.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// Resets before reading, so after a failure any field not yet reached keeps its default
        /// value. Failures inside base.readFields are returned without a log line from this class.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = reader.ReadU32(ref location)) != MetaIoError.Ok)
            {
                // The field name goes into the log before the code is returned, so the log shows
                // which field stopped the read while the caller still receives the original error
                // code.
                MetaHelper.LogError("Failed read 'Script_IsInLocation.location', " + err);
                return err;
            }
            return err;
        }
        /// <summary>
        /// Counts only this class's own field, and write passes this number to BeginArray. Change
        /// it whenever a field is added to or removed from writeFields.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
        }
    }

    /// <summary>
    /// Script step with one byte value, force, serialized after the base fields as an unsigned
    /// 8-bit value.
    /// </summary>
    public class Script_GotoActiveArena : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Zero after reset. It is stored and transferred as one unsigned byte, so values 0 to 255
        /// round-trip.
        /// </summary>
        public byte force;

        public Script_GotoActiveArena()
        {
        }
        public static uint STATIC_CLASS_ID = 172876271u;
        public uint CLASS_ID()             { return 172876271u; }
        public string CLASS_NAME()         { return "Script_GotoActiveArena"; }

        public void reset()
        {
            base.reset();
            force = 0;
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GotoActiveArena)other);
        }

        /// <summary>
        /// Follows the same order as the other copyFrom methods: reset, base copy, then the byte.
        /// </summary>
        public void copyFrom(Script_GotoActiveArena other)
        {
            reset();
            base.copyFrom(other);
            force = other.force;
        }
    
        public override IMetaStruct clone()
        {
            Script_GotoActiveArena ret = new Script_GotoActiveArena();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// The byte follows the base fields, and ReadU8 in readFields must stay at the matching
        /// position.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteU8(force)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        /// <summary>
        /// Uses the same array framing as every read here, including the mapping of
        /// ArraySizeMismatch to ReadReachedEnd on open.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            // On failure the base part keeps what was read and force stays at the zero set by
            // reset, unless ReadU8 changed it before failing.
            if ((err = reader.ReadU8(ref force)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_GotoActiveArena.force', " + err);
                return err;
            }
            return err;
        }
        /// <summary>
        /// One own field, matching the single WriteU8 in writeFields.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
        }
    }

    /// <summary>
    /// Script step whose only own field is a ConfVarName. It is written and read through that
    /// object's own write and read methods, placed after the base fields.
    /// </summary>
    public class Script_GotoLootChest : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Created along with the instance. reset recreates it if it has been set to null, so
        /// copyFrom and readFields can always call methods on it.
        /// </summary>
        public game.ConfVarName chest_var = new game.ConfVarName();

        public Script_GotoLootChest()
        {
        }
        public static uint STATIC_CLASS_ID = 84336179u;
        public uint CLASS_ID()             { return 84336179u; }
        public string CLASS_NAME()         { return "Script_GotoLootChest"; }

        public void reset()
        {
            base.reset();
            // Guards against the public field having been assigned null. After this block the
            // field refers to an object that has just been reset.
            if (chest_var == null)
                chest_var = new game.ConfVarName();
            chest_var.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GotoLootChest)other);
        }

        public void copyFrom(Script_GotoLootChest other)
        {
            reset();
            base.copyFrom(other);
            // Copies into this instance's own ConfVarName instead of taking other's reference, so
            // the original and the copy keep separate objects. A null other.chest_var is handed as
            // is to ConfVarName.copyFrom.
            chest_var.copyFrom(other.chest_var);
        }
    
        public override IMetaStruct clone()
        {
            Script_GotoLootChest ret = new Script_GotoLootChest();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            // The nested object writes its own data here, and readFields hands the reader to
            // chest_var.read at the same position.
            if ((err = chest_var.write(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            // reset runs before base.readFields, so chest_var is non-null and cleared before its
            // own read starts.
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = chest_var.read(reader)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_GotoLootChest.chest_var', " + err);
                return err;
            }
            return err;
        }
        public override int getFieldsCount()
        {
            return 1;
        }
    }

    /// <summary>
    /// Script step with no fields of its own. Its serialized form carries only what ScriptBase
    /// writes.
    /// </summary>
    public class Script_GotoNearSelfRand : ScriptBase, IMetaStruct
    {

        public Script_GotoNearSelfRand()
        {
        }
        public static uint STATIC_CLASS_ID = 58583940u;
        public uint CLASS_ID()             { return 58583940u; }
        public string CLASS_NAME()         { return "Script_GotoNearSelfRand"; }

        public void reset()
        {
            base.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GotoNearSelfRand)other);
        }

        /// <summary>
        /// With no own fields, copying is just a reset followed by the base copy.
        /// </summary>
        public void copyFrom(Script_GotoNearSelfRand other)
        {
            reset();
            base.copyFrom(other);
        }
    
        public override IMetaStruct clone()
        {
            Script_GotoNearSelfRand ret = new Script_GotoNearSelfRand();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// Only base fields are written, so the array content is entirely the base part.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// Resets and reads only the base part, and returns whatever base.readFields reports.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// Zero own fields, so write passes 0 to BeginArray.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
        }
    }

    /// <summary>
    /// Script step with three string parameters, ui_prefab, name and text, serialized after the
    /// base fields in that order.
    /// </summary>
    public class Script_SetUIInput : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// All three strings start as empty rather than null and return to empty on reset.
        /// </summary>
        public string ui_prefab = string.Empty;
        public string name = string.Empty;
        public string text = string.Empty;

        public Script_SetUIInput()
        {
        }
        public static uint STATIC_CLASS_ID = 16288460u;
        public uint CLASS_ID()             { return 16288460u; }
        public string CLASS_NAME()         { return "Script_SetUIInput"; }

        public void reset()
        {
            base.reset();
            ui_prefab = string.Empty;
            name = string.Empty;
            text = string.Empty;
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SetUIInput)other);
        }

        public void copyFrom(Script_SetUIInput other)
        {
            reset();
            base.copyFrom(other);
            // String assignment shares the same immutable instance, so these fields need no
            // separate copy.
            ui_prefab = other.ui_prefab;
            name = other.name;
            text = other.text;
        }
    
        public override IMetaStruct clone()
        {
            Script_SetUIInput ret = new Script_SetUIInput();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// The order is base, ui_prefab, name, text. readFields reads in exactly this order, so
        /// each value lands in the field at the same position.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(ui_prefab)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(name)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(text)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// Stops at the first failed string. For example, if name fails, ui_prefab keeps its read
        /// value, text stays empty from reset, and the logged message names Script_SetUIInput.name.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = reader.ReadString(ref ui_prefab)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetUIInput.ui_prefab', " + err);
                return err;
            }
            if ((err = reader.ReadString(ref name)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetUIInput.name', " + err);
                return err;
            }
            if ((err = reader.ReadString(ref text)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetUIInput.text', " + err);
                return err;
            }
            return err;
        }
        /// <summary>
        /// Three own fields, one for each WriteString call in writeFields.
        /// </summary>
        public override int getFieldsCount()
        {
            return 3;
        }
    }

    /// <summary>
    /// Script step naming a UI prefab and a button by string, plus a ConfVarName, serialized after
    /// the base fields in that order.
    /// </summary>
    public class Script_ClickUIButton : ScriptBase, IMetaStruct
    {
        public string ui_prefab = string.Empty;
        public string button = string.Empty;
        /// <summary>
        /// reset recreates this object when it is null, so later copyFrom and read calls never
        /// dereference null.
        /// </summary>
        public game.ConfVarName button_var = new game.ConfVarName();

        public Script_ClickUIButton()
        {
        }
        public static uint STATIC_CLASS_ID = 66293695u;
        public uint CLASS_ID()             { return 66293695u; }
        public string CLASS_NAME()         { return "Script_ClickUIButton"; }

        public void reset()
        {
            base.reset();
            ui_prefab = string.Empty;
            button = string.Empty;
            // The strings are simply reassigned, while the ConfVarName is kept or created and then
            // reset in place.
            if (button_var == null)
                button_var = new game.ConfVarName();
            button_var.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_ClickUIButton)other);
        }

        public void copyFrom(Script_ClickUIButton other)
        {
            reset();
            base.copyFrom(other);
            ui_prefab = other.ui_prefab;
            button = other.button;
            // The strings share other's instances, while button_var is filled through copyFrom so
            // this script keeps its own object.
            button_var.copyFrom(other.button_var);
        }
    
        public override IMetaStruct clone()
        {
            Script_ClickUIButton ret = new Script_ClickUIButton();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// Two strings come first, then the nested ConfVarName. Any change here must be mirrored in
        /// readFields and in the count from getFieldsCount.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(ui_prefab)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(button)) != MetaIoError.Ok)
                return err;
            if ((err = button_var.write(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// Reads mirror writeFields: base, ui_prefab, button, then button_var. A failure on
        /// button_var leaves both strings holding the values already read.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = reader.ReadString(ref ui_prefab)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_ClickUIButton.ui_prefab', " + err);
                return err;
            }
            if ((err = reader.ReadString(ref button)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_ClickUIButton.button', " + err);
                return err;
            }
            if ((err = button_var.read(reader)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_ClickUIButton.button_var', " + err);
                return err;
            }
            return err;
        }
        public override int getFieldsCount()
        {
            // Three own fields: two strings and the nested ConfVarName.
            return 3;
        }
    }

    /// <summary>
    /// Script step with two string fields, ui_prefab and button, stored after the base fields.
    /// Unlike the click step, it carries no ConfVarName.
    /// </summary>
    public class Script_UIButtonIsActive : ScriptBase, IMetaStruct
    {
        public string ui_prefab = string.Empty;
        public string button = string.Empty;

        public Script_UIButtonIsActive()
        {
        }
        public static uint STATIC_CLASS_ID = 69436745u;
        public uint CLASS_ID()             { return 69436745u; }
        public string CLASS_NAME()         { return "Script_UIButtonIsActive"; }

        public void reset()
        {
            base.reset();
            ui_prefab = string.Empty;
            button = string.Empty;
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_UIButtonIsActive)other);
        }

        /// <summary>
        /// Reset, base copy, then both strings. Any string not assigned here would stay empty from
        /// reset.
        /// </summary>
        public void copyFrom(Script_UIButtonIsActive other)
        {
            reset();
            base.copyFrom(other);
            ui_prefab = other.ui_prefab;
            button = other.button;
        }
    
        public override IMetaStruct clone()
        {
            Script_UIButtonIsActive ret = new Script_UIButtonIsActive();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// ui_prefab is written before button, the same order readFields uses.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(ui_prefab)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(button)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// If ui_prefab fails, button stays empty from reset and the log names ui_prefab, so only
        /// the first failing field is ever reported.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = reader.ReadString(ref ui_prefab)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_UIButtonIsActive.ui_prefab', " + err);
                return err;
            }
            if ((err = reader.ReadString(ref button)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_UIButtonIsActive.button', " + err);
                return err;
            }
            return err;
        }
        /// <summary>
        /// Two own fields, one for each string written.
        /// </summary>
        public override int getFieldsCount()
        {
            return 2;
        }
    }

    /// <summary>
    /// Script step whose own data is one ConfVarName, out_var. It is recreated on reset if null,
    /// copied in place and serialized by its own write and read.
    /// </summary>
    public class Script_LookAroundForLoot : ScriptBase, IMetaStruct
    {
        public game.ConfVarName out_var = new game.ConfVarName();

        public Script_LookAroundForLoot()
        {
        }
        public static uint STATIC_CLASS_ID = 139450601u;
        public uint CLASS_ID()             { return 139450601u; }
        public string CLASS_NAME()         { return "Script_LookAroundForLoot"; }

        public void reset()
        {
            base.reset();
            // Restores a usable object if the public field was set to null, so the copyFrom and
            // read calls below never see null.
            if (out_var == null)
                out_var = new game.ConfVarName();
            out_var.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_LookAroundForLoot)other);
        }

        public void copyFrom(Script_LookAroundForLoot other)
        {
            reset();
            base.copyFrom(other);
            // Copies into the existing out_var, so this script and other do not share one
            // ConfVarName object.
            out_var.copyFrom(other.out_var);
        }
    
        public override IMetaStruct clone()
        {
            Script_LookAroundForLoot ret = new Script_LookAroundForLoot();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            // The nested write follows the base fields, the same position where readFields calls
            // out_var.read.
            if ((err = out_var.write(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            // Logged under Script_LookAroundForLoot.out_var. Another class here uses the same
            // field name, so the class prefix in the message tells them apart.
            if ((err = out_var.read(reader)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_LookAroundForLoot.out_var', " + err);
                return err;
            }
            return err;
        }
        public override int getFieldsCount()
        {
            return 1;
        }
    }

    /// <summary>
    /// Script step with one ConfVarName, item_var, following the same single nested field pattern
    /// as the loot and equip steps.
    /// </summary>
    public class Script_PickUpLoot : ScriptBase, IMetaStruct
    {
        public game.ConfVarName item_var = new game.ConfVarName();

        public Script_PickUpLoot()
        {
        }
        public static uint STATIC_CLASS_ID = 110118354u;
        public uint CLASS_ID()             { return 110118354u; }
        public string CLASS_NAME()         { return "Script_PickUpLoot"; }

        public void reset()
        {
            base.reset();
            // Replaces a null item_var before resetting, so the rest of the class can call methods
            // on it unchecked.
            if (item_var == null)
                item_var = new game.ConfVarName();
            item_var.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_PickUpLoot)other);
        }

        public void copyFrom(Script_PickUpLoot other)
        {
            reset();
            base.copyFrom(other);
            // Fills this instance's own item_var from other's, so other.item_var is not stored by
            // reference.
            item_var.copyFrom(other.item_var);
        }
    
        public override IMetaStruct clone()
        {
            Script_PickUpLoot ret = new Script_PickUpLoot();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            // The nested object writes itself after the base fields. Its data must come back
            // through item_var.read at the same position.
            if ((err = item_var.write(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            // Resetting first means a read that fails in the base part still leaves item_var
            // non-null and cleared.
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = item_var.read(reader)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_PickUpLoot.item_var', " + err);
                return err;
            }
            return err;
        }
        public override int getFieldsCount()
        {
            return 1;
        }
    }

    /// <summary>
    /// Script step holding one ConfVarName, out_var. Its layout is identical to
    /// Script_LookAroundForLoot, so only the class id, name and log text distinguish the two here.
    /// </summary>
    public class Script_SelectItemToEquip : ScriptBase, IMetaStruct
    {
        public game.ConfVarName out_var = new game.ConfVarName();

        public Script_SelectItemToEquip()
        {
        }
        /// <summary>
        /// Keep this equal to the literal returned by CLASS_ID, because the two are not linked in
        /// code.
        /// </summary>
        public static uint STATIC_CLASS_ID = 111184802u;
        public uint CLASS_ID()             { return 111184802u; }
        public string CLASS_NAME()         { return "Script_SelectItemToEquip"; }

        public void reset()
        {
            base.reset();
            if (out_var == null)
                out_var = new game.ConfVarName();
            out_var.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SelectItemToEquip)other);
        }

        public void copyFrom(Script_SelectItemToEquip other)
        {
            reset();
            base.copyFrom(other);
            // Copies out_var in place after the base copy, matching the order used throughout.
            out_var.copyFrom(other.out_var);
        }
    
        public override IMetaStruct clone()
        {
            Script_SelectItemToEquip ret = new Script_SelectItemToEquip();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = out_var.write(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            // On failure the message names Script_SelectItemToEquip.out_var, and the error returns
            // before EndArray in read is reached.
            if ((err = out_var.read(reader)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_SelectItemToEquip.out_var', " + err);
                return err;
            }
            return err;
        }
        public override int getFieldsCount()
        {
            return 1;
        }
    }

    /// <summary>
    /// Script step with no own fields. Like Script_GotoNearSelfRand, everything it reads and writes
    /// belongs to ScriptBase.
    /// </summary>
    public class Script_TryEquipAnyAbilityFromInventory : ScriptBase, IMetaStruct
    {

        public Script_TryEquipAnyAbilityFromInventory()
        {
        }
        public static uint STATIC_CLASS_ID = 132577215u;
        public uint CLASS_ID()             { return 132577215u; }
        public string CLASS_NAME()         { return "Script_TryEquipAnyAbilityFromInventory"; }

        public void reset()
        {
            base.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_TryEquipAnyAbilityFromInventory)other);
        }

        /// <summary>
        /// Reset followed by the base copy is the whole copy, since there is nothing else to take
        /// from other.
        /// </summary>
        public void copyFrom(Script_TryEquipAnyAbilityFromInventory other)
        {
            reset();
            base.copyFrom(other);
        }
    
        public override IMetaStruct clone()
        {
            Script_TryEquipAnyAbilityFromInventory ret = new Script_TryEquipAnyAbilityFromInventory();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// Writes only the base fields, so adding a field here also requires a matching read in
        /// readFields and a new count in getFieldsCount.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// Zero, matching the empty own part of writeFields.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
        }
    }

    /// <summary>
    /// Script step with a UI prefab string and a ConfVarName item_var, serialized after the base
    /// fields in that order.
    /// </summary>
    public class Script_ClickUIInventorySlot : ScriptBase, IMetaStruct
    {
        public string ui_prefab = string.Empty;
        public game.ConfVarName item_var = new game.ConfVarName();

        public Script_ClickUIInventorySlot()
        {
        }
        public static uint STATIC_CLASS_ID = 218389690u;
        public uint CLASS_ID()             { return 218389690u; }
        public string CLASS_NAME()         { return "Script_ClickUIInventorySlot"; }

        public void reset()
        {
            base.reset();
            ui_prefab = string.Empty;
            // Recreates item_var if it was set to null, then resets it together with the cleared
            // ui_prefab.
            if (item_var == null)
                item_var = new game.ConfVarName();
            item_var.reset();
        }
    

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_ClickUIInventorySlot)other);
        }

        public void copyFrom(Script_ClickUIInventorySlot other)
        {
            reset();
            base.copyFrom(other);
            // The string shares other's instance, while item_var is copied into this object's own
            // ConfVarName.
            ui_prefab = other.ui_prefab;
            item_var.copyFrom(other.item_var);
        }
    
        public override IMetaStruct clone()
        {
            Script_ClickUIInventorySlot ret = new Script_ClickUIInventorySlot();
            ret.copy(this);
            return ret;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.Ok)
                return err;
            err = writeFields(writer);
            if (err != MetaIoError.Ok)
                return err;
            return writer.EndArray();
        }
        /// <summary>
        /// The string is written before the nested object. readFields must read ui_prefab first, or
        /// the nested read would start at the string's data.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.Ok;
            if ((err = base.writeFields(writer)) != MetaIoError.Ok)
                return err;
            if ((err = writer.WriteString(ui_prefab)) != MetaIoError.Ok)
                return err;
            if ((err = item_var.write(writer)) != MetaIoError.Ok)
                return err;
            return err;
    
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            err = reader.BeginArray();
            if (err != MetaIoError.Ok)
                return ((err == MetaIoError.ArraySizeMismatch) ? MetaIoError.ReadReachedEnd : err);
            err = readFields(reader);
            if (err != MetaIoError.Ok)
                return err;
            err = reader.EndArray();
            if (err != MetaIoError.Ok)
                return err;
            return err;
        }
        /// <summary>
        /// For example, if item_var.read fails, ui_prefab keeps the string already read and the
        /// error is logged under Script_ClickUIInventorySlot.item_var before being returned.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.Ok;
            reset();
            if ((err = base.readFields(reader)) != MetaIoError.Ok)
                return err;
            if ((err = reader.ReadString(ref ui_prefab)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_ClickUIInventorySlot.ui_prefab', " + err);
                return err;
            }
            if ((err = item_var.read(reader)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'Script_ClickUIInventorySlot.item_var', " + err);
                return err;
            }
            return err;
        }
        /// <summary>
        /// Two own fields: the string and the nested ConfVarName.
        /// </summary>
        public override int getFieldsCount()
        {
            return 2;
        }
    }
}

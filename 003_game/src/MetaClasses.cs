/*
 * Defines script-step data classes that derive from ScriptBase and implement IMetaStruct, holding
 * values such as variable names, targets, a slot number, an obscured fullness value, a scene path,
 * and level and equipment numbers. Every class follows one pattern: reset restores defaults,
 * copyFrom resets and then copies the base part followed by each declared field, and clone builds
 * a blank instance and fills it through copy. write wraps writeFields in an array whose declared
 * length is getFieldsCount. read opens an array and calls readFields, which resets first and then
 * reads base fields and this class's fields in the same order writeFields wrote them. Each I/O
 * step returns a MetaIoError and stops at the first result other than NO_ERROR, and failed reads
 * of declared fields are logged through MetaHelper.LogError before being returned.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    /// <summary>
    /// Script step holding one ConfVarName, out_var. In reset, copyFrom, writeFields and
    /// readFields, the ScriptBase part is handled before out_var.
    /// </summary>
    public class Script_CheckForLootChest : ScriptBase, IMetaStruct
    {
        public Script_CheckForLootChest()
        {
            
        }

        /// <summary>
        /// Created at construction. reset recreates it if it is null, and both copyFrom and
        /// readFields call reset before touching it.
        /// </summary>
        public ConfVarName out_var = new ConfVarName{};
        /// <summary>
        /// Must stay equal to the literal returned by CLASS_ID. Declared new, so it hides any
        /// same-named static on ScriptBase; code reading it through the base type sees the base
        /// value.
        /// </summary>
        public static new uint STATIC_CLASS_ID = 18350600;
        /// <summary>
        /// Declared new rather than override, so this method is not picked by virtual dispatch. It
        /// is reached only when the static type of the reference is this class.
        /// </summary>
        public new uint CLASS_ID() { return 18350600; }
        public new string CLASS_NAME() { return "Script_CheckForLootChest"; }
        /// <summary>
        /// Restores defaults in two steps: the base part, then out_var. Declared new, so a call
        /// through a ScriptBase reference runs the base reset only. copyFrom and readFields call
        /// this version directly.
        /// </summary>
        public new void reset()
        {
            base.reset();
            // out_var is public and can be set to null from outside. Recreating it here keeps the
            // following out_var.reset from throwing NullReferenceException.
            if (out_var == null) out_var = new ConfVarName();
            out_var.reset();
        }

        /// <summary>
        /// Virtual entry point used by clone. The explicit cast throws InvalidCastException when
        /// other is an IMetaStruct of a different class.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_CheckForLootChest)other);
            
        }
        /// <summary>
        /// Runs in the order reset, base part, out_var, so this instance's fields are at defaults
        /// before values are copied in.
        /// </summary>
        public void copyFrom(Script_CheckForLootChest other)
        {
            reset();
            base.copyFrom(other);
            // Copies contents into this instance's own ConfVarName rather than taking other's
            // object, so the two instances do not share out_var.
            out_var.copyFrom(other.out_var);
        }

        /// <summary>
        /// Builds a blank instance and fills it through copy. The result is a separate object whose
        /// out_var was filled by copyFrom.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_CheckForLootChest res = new Script_CheckForLootChest();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Serializes this struct as one array: BeginArray with getFieldsCount, the values via
        /// writeFields, then EndArray. The first failing step's error is returned and later steps
        /// are skipped.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            // EndArray's own result becomes the return value, so a failure while closing the array
            // still reaches the caller.
            return writer.EndArray();
        }

        /// <summary>
        /// Emits values without an enclosing array; write supplies the array. This method calls
        /// base.writeFields the same way, so base values land in the same array ahead of out_var.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            // Base fields go first because readFields reads them first. Reordering either method
            // would misalign every later value when reading.
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = out_var.write(writer)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// Reads one array in the form write produces: BeginArray, readFields, then EndArray.
        /// Returns the first error met.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            // An EOF at the very start means no struct was present, so it is reported as
            // PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND. Any other BeginArray error, and an EOF
            // reached later inside readFields, passes through unchanged.
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            // Reached only when every field read succeeded.
            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets to defaults, then reads the base fields and out_var in the order writeFields
        /// wrote them. If a read fails partway, values read before the failure stay and later
        /// fields keep their reset defaults.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            // Because this reset runs before any read, an instance reused for several reads starts
            // each read from defaults rather than from the previous contents.
            reset();

            // A base failure is returned without logging here. Only failures of this class's own
            // fields are logged below.
            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            var out_var_err = out_var.read(reader);
            err = out_var_err;
            if(out_var_err != MetaIoError.NO_ERROR)
            {
                // The message names the class and field. The same error is then returned to read,
                // which passes it up unchanged.
                MetaHelper.LogError("Failed read 'Script_CheckForLootChest.out_var', " + err);
                return err;
            }
            
            return err;
        }

        /// <summary>
        /// Returns 1, the number of fields this class declares. write passes this value to
        /// BeginArray.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
            
        }

    }
    /// <summary>
    /// Same pattern as Script_CheckForLootChest, with one ConfVarName named chest_var. The
    /// ScriptBase part is always handled before chest_var.
    /// </summary>
    public class Script_OpenLootChest : ScriptBase, IMetaStruct
    {
        public Script_OpenLootChest()
        {
            
        }

        /// <summary>
        /// reset recreates it when it is null. copyFrom and readFields both reset before using it.
        /// </summary>
        public ConfVarName chest_var = new ConfVarName{};
        /// <summary>
        /// Kept equal to the literal 20123622 in CLASS_ID.
        /// </summary>
        public static new uint STATIC_CLASS_ID = 20123622;
        public new uint CLASS_ID() { return 20123622; }
        public new string CLASS_NAME() { return "Script_OpenLootChest"; }
        /// <summary>
        /// Declared new, so it runs only when called through this class's type, as copyFrom and
        /// readFields do. It resets the base part, then chest_var.
        /// </summary>
        public new void reset()
        {
            base.reset();
            if (chest_var == null) chest_var = new ConfVarName();
            chest_var.reset();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_OpenLootChest)other);
            
        }
        /// <summary>
        /// Resets, copies the base part, then copies chest_var's contents into this instance's own
        /// ConfVarName object.
        /// </summary>
        public void copyFrom(Script_OpenLootChest other)
        {
            reset();
            base.copyFrom(other);
            chest_var.copyFrom(other.chest_var);
        }

        /// <summary>
        /// Blank instance filled through copy, so the clone owns its chest_var object.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_OpenLootChest res = new Script_OpenLootChest();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array of getFieldsCount entries wrapping writeFields. Stops at the first error;
        /// otherwise returns EndArray's result.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Order is base fields, then chest_var. readFields must follow the same order.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = chest_var.write(writer)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// Same framing as the other classes: an EOF at BeginArray becomes
        /// PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND, and every other error passes through.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets, then reads the base part and chest_var. A chest_var failure is logged and
        /// returned, leaving the base values already read in place.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            var chest_var_err = chest_var.read(reader);
            err = chest_var_err;
            if(chest_var_err != MetaIoError.NO_ERROR)
            {
                MetaHelper.LogError("Failed read 'Script_OpenLootChest.chest_var', " + err);
                return err;
            }
            
            return err;
        }

        /// <summary>
        /// One declared field, chest_var.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
            
        }

    }
    /// <summary>
    /// Script step with two fields, a ConfVarName named var and a ConfTarget named target. Both are
    /// written and read after the ScriptBase part, var before target.
    /// </summary>
    public class Script_GetPotionCount : ScriptBase, IMetaStruct
    {
        public Script_GetPotionCount()
        {
            
        }

        /// <summary>
        /// The name var is a contextual keyword in C#, so it is legal as a field name. In
        /// readFields, var var_err uses the keyword first and the field second.
        /// </summary>
        public ConfVarName var = new ConfVarName{};
        /// <summary>
        /// reset sets this target's type to SELF. The constructor does not call reset, so a freshly
        /// constructed instance keeps ConfTarget's own initial type until reset, copyFrom or
        /// readFields runs.
        /// </summary>
        public ConfTarget target = new ConfTarget{};
        public static new uint STATIC_CLASS_ID = 76885920;
        public new uint CLASS_ID() { return 76885920; }
        public new string CLASS_NAME() { return "Script_GetPotionCount"; }
        public new void reset()
        {
            base.reset();
            // Recreates var if outside code set the public field to null, so var.reset below does
            // not throw.
            if (var == null) var = new ConfVarName();
            var.reset();
            target.reset();
            // Set after target.reset so it overrides whatever type ConfTarget.reset leaves.
            // copyFrom and readFields then overwrite it with the copied or read value.
            target.type = EnumTargetType.SELF;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GetPotionCount)other);
            
        }
        /// <summary>
        /// Order is reset, base part, var, target. Each sub-object is copied into this instance's
        /// own object rather than shared.
        /// </summary>
        public void copyFrom(Script_GetPotionCount other)
        {
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
            target.copyFrom(other.target);
        }

        /// <summary>
        /// Blank instance filled through copy, so the clone owns separate var and target objects.
        /// </summary>
        public override IMetaStruct clone()
        {
            Script_GetPotionCount res = new Script_GetPotionCount();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Wraps writeFields in an array of getFieldsCount entries. Any failure returns at once.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Writes base fields, then var, then target. readFields reads in this same order, so the
        /// two must change together.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = var.write(writer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = target.write(writer)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// Maps an EOF at BeginArray to PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND. Other errors
        /// return as they are.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets, so target starts as SELF, then reads base fields, var and target in write order.
        /// target is read only if var succeeded; if var fails, target keeps SELF from reset.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            // var is the keyword here and var.read is the field's read method.
            var var_err = var.read(reader);
            err = var_err;
            if(var_err != MetaIoError.NO_ERROR)
            {
                MetaHelper.LogError("Failed read 'Script_GetPotionCount.var', " + err);
                return err;
            }
            var target_err = target.read(reader);
            err = target_err;
            if(target_err != MetaIoError.NO_ERROR)
            {
                MetaHelper.LogError("Failed read 'Script_GetPotionCount.target', " + err);
                return err;
            }
            
            return err;
        }

        /// <summary>
        /// Returns 2, the number of fields this class declares: var and target.
        /// </summary>
        public override int getFieldsCount()
        {
            return 2;
            
        }

    }
    /// <summary>
    /// Script step that declares no fields of its own. reset, copyFrom, writeFields and readFields
    /// only delegate to ScriptBase, so the stored data is whatever the base part holds.
    /// </summary>
    public class Script_IsHealingPotionReady : ScriptBase, IMetaStruct
    {
        public Script_IsHealingPotionReady()
        {
            
        }

        
        /// <summary>
        /// Kept equal to the literal in CLASS_ID.
        /// </summary>
        public static new uint STATIC_CLASS_ID = 180985610;
        public new uint CLASS_ID() { return 180985610; }
        public new string CLASS_NAME() { return "Script_IsHealingPotionReady"; }
        /// <summary>
        /// Nothing to restore beyond the base part.
        /// </summary>
        public new void reset()
        {
            base.reset();
            
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_IsHealingPotionReady)other);
            
        }
        /// <summary>
        /// reset runs before base.copyFrom, as in the other classes, even though no own fields
        /// follow.
        /// </summary>
        public void copyFrom(Script_IsHealingPotionReady other)
        {
            reset();
            base.copyFrom(other);
            
        }

        public override IMetaStruct clone()
        {
            Script_IsHealingPotionReady res = new Script_IsHealingPotionReady();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Still writes an array wrapper, so the format matches what read expects even with no own
        /// fields.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Emits only the base values. The result is whatever base.writeFields returns.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            return err;
            
        }

        /// <summary>
        /// Expects an array written by write. An EOF at BeginArray means the struct is missing and
        /// is reported as PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets and reads the base part only. Nothing is logged here because there are no own
        /// fields.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            
            return err;
        }

        /// <summary>
        /// Returns 0, since no fields are declared in this class.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
            
        }

    }
    /// <summary>
    /// Script step with no fields of its own. Every method delegates to ScriptBase, following the
    /// same array framing as the classes above.
    /// </summary>
    public class Script_SelectNextDungeon : ScriptBase, IMetaStruct
    {
        public Script_SelectNextDungeon()
        {
            
        }

        
        /// <summary>
        /// Must match the literal in CLASS_ID.
        /// </summary>
        public static new uint STATIC_CLASS_ID = 252668193;
        public new uint CLASS_ID() { return 252668193; }
        public new string CLASS_NAME() { return "Script_SelectNextDungeon"; }
        public new void reset()
        {
            base.reset();
            
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SelectNextDungeon)other);
            
        }
        /// <summary>
        /// Reset, then base copy. There is nothing else to copy.
        /// </summary>
        public void copyFrom(Script_SelectNextDungeon other)
        {
            reset();
            base.copyFrom(other);
            
        }

        public override IMetaStruct clone()
        {
            Script_SelectNextDungeon res = new Script_SelectNextDungeon();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array framing around the base values. The first error is returned.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Writes base values only.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            return err;
            
        }

        /// <summary>
        /// EOF at BeginArray becomes PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND. Other errors pass
        /// through.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets, then reads the base part. A base error is returned unlogged.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            
            return err;
        }

        /// <summary>
        /// Returns 0, the number of fields this class declares.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
            
        }

    }
    /// <summary>
    /// Script step with one unsigned slot number, written and read as U32 after the ScriptBase
    /// part.
    /// </summary>
    public class Script_UseAbility : ScriptBase, IMetaStruct
    {
        public Script_UseAbility()
        {
            
        }

        /// <summary>
        /// Defaults to 0, and reset sets it back to 0. No range check is made anywhere here, so any
        /// uint value is stored and written.
        /// </summary>
        public uint slot_num = 0;
        public static new uint STATIC_CLASS_ID = 54693729;
        public new uint CLASS_ID() { return 54693729; }
        public new string CLASS_NAME() { return "Script_UseAbility"; }
        public new void reset()
        {
            base.reset();
            // Sets slot_num back to 0 after the base part is reset.
            slot_num = 0;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_UseAbility)other);
            
        }
        public void copyFrom(Script_UseAbility other)
        {
            reset();
            base.copyFrom(other);
            // A plain value copy, done after reset and base.copyFrom.
            slot_num = other.slot_num;
        }

        public override IMetaStruct clone()
        {
            Script_UseAbility res = new Script_UseAbility();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array of getFieldsCount entries around the base values and slot_num.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            // Written as a 32-bit unsigned value after the base fields. readFields reads it with
            // ReadU32 at the same position.
            if ((err = writer.WriteU32(slot_num)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray is reported as PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets slot_num to 0, reads the base part, then reads slot_num.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            if ((err = base.readFields(reader)) != MetaIoError.NO_ERROR)
                return err;

            {
                // ReadU32 writes straight into the field through ref. reset already set it to 0
                // before this read.
                var slot_num_err = reader.ReadU32(ref slot_num);
                if(slot_num_err != MetaIoError.NO_ERROR)
                {
                    err = slot_num_err;
                    // Logged with class and field name, then returned to read.
                    MetaHelper.LogError("Failed read 'Script_UseAbility.slot_num', " + err);
                    return err;
                }
            }
            
            return err;
        }

        /// <summary>
        /// Returns 1, the number of fields this class declares: slot_num.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
            
        }

    }
    /// <summary>
    /// Script step holding one float value, kept as ObscuredFloat from the CodeStage Anti-Cheat
    /// library and serialized as a plain float after the ScriptBase part.
    /// </summary>
    public class Script_IsInventoryAboutToBeFull : ScriptBase, IMetaStruct
    {
        public Script_IsInventoryAboutToBeFull()
        {
            
        }

        /// <summary>
        /// ObscuredFloat stores its value in an encoded form in memory and converts implicitly to
        /// and from float. That conversion is what lets 0.0f be assigned here and lets the field be
        /// passed to WriteFloat.
        /// </summary>
        public ObscuredFloat fullness_percent = 0.0f;
        public static new uint STATIC_CLASS_ID = 83356060;
        public new uint CLASS_ID() { return 83356060; }
        public new string CLASS_NAME() { return "Script_IsInventoryAboutToBeFull"; }
        public new void reset()
        {
            base.reset();
            // Sets the value back to 0 through the implicit float conversion.
            fullness_percent = 0.0f;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_IsInventoryAboutToBeFull)other);
            
        }
        public void copyFrom(Script_IsInventoryAboutToBeFull other)
        {
            reset();
            base.copyFrom(other);
            // Copies the ObscuredFloat value from other after reset and base.copyFrom.
            fullness_percent = other.fullness_percent;
        }

        public override IMetaStruct clone()
        {
            Script_IsInventoryAboutToBeFull res = new Script_IsInventoryAboutToBeFull();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array framing around the base values and the float.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            // Converted implicitly to a plain float for writing, so the serialized form is an
            // ordinary float.
            if ((err = writer.WriteFloat(fullness_percent)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray is reported as PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets the value to 0, reads the base part, then reads the float into a temporary.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            if ((err = base.readFields(reader)) != MetaIoError.NO_ERROR)
                return err;

            {
                // ReadFloat needs a ref float variable, and an ObscuredFloat field cannot be
                // passed as ref float, so a local is used.
                float _field_tmp = 0.0f;
                var fullness_percent_err = reader.ReadFloat(ref _field_tmp);
                if(fullness_percent_err != MetaIoError.NO_ERROR)
                {
                    err = fullness_percent_err;
                    MetaHelper.LogError("Failed read 'Script_IsInventoryAboutToBeFull.fullness_percent', " + err);
                    return err;
                }
                // Assigned only after a successful read. If ReadFloat fails, fullness_percent
                // keeps the 0 set by reset.
                fullness_percent = _field_tmp;
            }
            
            return err;
        }

        /// <summary>
        /// Returns 1, the number of fields this class declares: fullness_percent.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
            
        }

    }
    /// <summary>
    /// Script step with no fields of its own. All state handling and I/O delegate to ScriptBase
    /// inside the usual array framing.
    /// </summary>
    public class Script_HasInventoryUpgrade : ScriptBase, IMetaStruct
    {
        public Script_HasInventoryUpgrade()
        {
            
        }

        
        /// <summary>
        /// Must match the literal in CLASS_ID.
        /// </summary>
        public static new uint STATIC_CLASS_ID = 109044996;
        public new uint CLASS_ID() { return 109044996; }
        public new string CLASS_NAME() { return "Script_HasInventoryUpgrade"; }
        public new void reset()
        {
            base.reset();
            
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_HasInventoryUpgrade)other);
            
        }
        /// <summary>
        /// Reset, then base copy only.
        /// </summary>
        public void copyFrom(Script_HasInventoryUpgrade other)
        {
            reset();
            base.copyFrom(other);
            
        }

        public override IMetaStruct clone()
        {
            Script_HasInventoryUpgrade res = new Script_HasInventoryUpgrade();
            res.copy(this);
            return res;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Writes base values only.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray becomes PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets and reads only the base part.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            
            return err;
        }

        /// <summary>
        /// Returns 0, the number of fields this class declares.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
            
        }

    }
    /// <summary>
    /// Script step holding one string, scene_path, written and read as a string after the
    /// ScriptBase part.
    /// </summary>
    public class Script_ClickTownObject : ScriptBase, IMetaStruct
    {
        public Script_ClickTownObject()
        {
            
        }

        /// <summary>
        /// Defaults to string.Empty rather than null, and reset restores that value.
        /// </summary>
        public string scene_path = string.Empty;
        public static new uint STATIC_CLASS_ID = 175169326;
        public new uint CLASS_ID() { return 175169326; }
        public new string CLASS_NAME() { return "Script_ClickTownObject"; }
        public new void reset()
        {
            base.reset();
            scene_path = string.Empty;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_ClickTownObject)other);
            
        }
        public void copyFrom(Script_ClickTownObject other)
        {
            reset();
            base.copyFrom(other);
            // Assigns the same string reference. Strings are immutable in C#, so later changes to
            // one instance's field cannot alter the other's.
            scene_path = other.scene_path;
        }

        public override IMetaStruct clone()
        {
            Script_ClickTownObject res = new Script_ClickTownObject();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array framing around the base values and scene_path.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            // Written after the base values. readFields reads it back at the same position with
            // ReadString.
            if ((err = writer.WriteString(scene_path)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray becomes PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets scene_path to string.Empty, reads the base part, then reads the string.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            if ((err = base.readFields(reader)) != MetaIoError.NO_ERROR)
                return err;

            {
                // ReadString fills the field through ref. reset already set it to string.Empty
                // before the call.
                var scene_path_err = reader.ReadString(ref scene_path);
                if(scene_path_err != MetaIoError.NO_ERROR)
                {
                    err = scene_path_err;
                    MetaHelper.LogError("Failed read 'Script_ClickTownObject.scene_path', " + err);
                    return err;
                }
            }
            
            return err;
        }

        /// <summary>
        /// Returns 1, the number of fields this class declares: scene_path.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
            
        }

    }
    /// <summary>
    /// Same structure as Script_CheckForLootChest: one ConfVarName named out_var, handled after the
    /// ScriptBase part in every method.
    /// </summary>
    public class Script_SelectItemToSell : ScriptBase, IMetaStruct
    {
        public Script_SelectItemToSell()
        {
            
        }

        /// <summary>
        /// reset recreates it if it is null. copyFrom and readFields reset before using it.
        /// </summary>
        public ConfVarName out_var = new ConfVarName{};
        public static new uint STATIC_CLASS_ID = 160075105;
        public new uint CLASS_ID() { return 160075105; }
        public new string CLASS_NAME() { return "Script_SelectItemToSell"; }
        /// <summary>
        /// Resets the base part, then out_var, recreating out_var first if it was null.
        /// </summary>
        public new void reset()
        {
            base.reset();
            if (out_var == null) out_var = new ConfVarName();
            out_var.reset();
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SelectItemToSell)other);
            
        }
        /// <summary>
        /// Order is reset, base part, then out_var. out_var's contents are copied into this
        /// instance's own object.
        /// </summary>
        public void copyFrom(Script_SelectItemToSell other)
        {
            reset();
            base.copyFrom(other);
            out_var.copyFrom(other.out_var);
        }

        public override IMetaStruct clone()
        {
            Script_SelectItemToSell res = new Script_SelectItemToSell();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array framing around the base values and out_var.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Order is base fields, then out_var. readFields must read in this same order.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = out_var.write(writer)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray is reported as PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets, reads the base part, then out_var. An out_var failure is logged and returned.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            var out_var_err = out_var.read(reader);
            err = out_var_err;
            if(out_var_err != MetaIoError.NO_ERROR)
            {
                MetaHelper.LogError("Failed read 'Script_SelectItemToSell.out_var', " + err);
                return err;
            }
            
            return err;
        }

        /// <summary>
        /// Returns 1, the number of fields this class declares: out_var.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
            
        }

    }
    /// <summary>
    /// Script step with six fields: a level, a ConfTarget, a weapon type and three unsigned values
    /// whose names end in melee, archer and wizard. They are serialized after the ScriptBase part
    /// in that order.
    /// </summary>
    public class Script_LevelAndEquipment : ScriptBase, IMetaStruct
    {
        public Script_LevelAndEquipment()
        {
            
        }

        public uint level = 0;
        /// <summary>
        /// reset sets its type to SELF. The constructor does not call reset, so until reset,
        /// copyFrom or readFields runs, the type is whatever ConfTarget starts with.
        /// </summary>
        public ConfTarget target = new ConfTarget{};
        /// <summary>
        /// Stored as an enum but serialized as a 32-bit signed integer.
        /// </summary>
        public EnumWeaponType weapon_type = EnumWeaponType.NONE;
        public uint equip_superset_for_melee = 0;
        public uint equip_superset_for_archer = 0;
        public uint equip_superset_for_wizard = 0;
        public static new uint STATIC_CLASS_ID = 111088963;
        public new uint CLASS_ID() { return 111088963; }
        public new string CLASS_NAME() { return "Script_LevelAndEquipment"; }
        public new void reset()
        {
            base.reset();
            level = 0;
            target.reset();
            // Applied after target.reset so it overrides ConfTarget's own default type.
            target.type = EnumTargetType.SELF;
            weapon_type = EnumWeaponType.NONE;
            equip_superset_for_melee = 0;
            equip_superset_for_archer = 0;
            equip_superset_for_wizard = 0;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_LevelAndEquipment)other);
            
        }
        /// <summary>
        /// Resets, copies the base part, then copies each field in declaration order. target is
        /// copied into this instance's own ConfTarget object and the rest are plain value copies.
        /// </summary>
        public void copyFrom(Script_LevelAndEquipment other)
        {
            reset();
            base.copyFrom(other);
            level = other.level;
            target.copyFrom(other.target);
            weapon_type = other.weapon_type;
            equip_superset_for_melee = other.equip_superset_for_melee;
            equip_superset_for_archer = other.equip_superset_for_archer;
            equip_superset_for_wizard = other.equip_superset_for_wizard;
        }

        public override IMetaStruct clone()
        {
            Script_LevelAndEquipment res = new Script_LevelAndEquipment();
            res.copy(this);
            return res;
        }

        /// <summary>
        /// Array framing around the base values and the six fields.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Order is base fields, level, target, weapon_type, then the melee, archer and wizard
        /// values. readFields reads the same sequence, so the two methods must change together.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = writer.WriteU32(level)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = target.write(writer)) != MetaIoError.NO_ERROR)
                return err;
            // Cast to int for WriteI32. The value written is the enum's numeric value, not its
            // name.
            if ((err = writer.WriteI32((int)weapon_type)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = writer.WriteU32(equip_superset_for_melee)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = writer.WriteU32(equip_superset_for_archer)) != MetaIoError.NO_ERROR)
                return err;
            if ((err = writer.WriteU32(equip_superset_for_wizard)) != MetaIoError.NO_ERROR)
                return err;
            
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray is reported as PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND. Other
        /// errors pass through.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets all six fields to defaults, then reads the base part and each field in write
        /// order. The first failure is logged and returned, and fields after it keep their reset
        /// defaults.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            if ((err = base.readFields(reader)) != MetaIoError.NO_ERROR)
                return err;

            {
                var level_err = reader.ReadU32(ref level);
                if(level_err != MetaIoError.NO_ERROR)
                {
                    err = level_err;
                    MetaHelper.LogError("Failed read 'Script_LevelAndEquipment.level', " + err);
                    return err;
                }
            }
            {
                // target was reset to SELF just before; a successful read replaces that with the
                // stored type.
                var target_err = target.read(reader);
                if(target_err != MetaIoError.NO_ERROR)
                {
                    err = target_err;
                    MetaHelper.LogError("Failed read 'Script_LevelAndEquipment.target', " + err);
                    return err;
                }
            }
            {
                // ReadI32 needs a ref int variable, so the enum is read into a local and cast
                // afterwards.
                int _field_tmp = 0;
                var weapon_type_err = reader.ReadI32(ref _field_tmp);
                if(weapon_type_err != MetaIoError.NO_ERROR)
                {
                    err = weapon_type_err;
                    MetaHelper.LogError("Failed read 'Script_LevelAndEquipment.weapon_type', " + err);
                    return err;
                }
                // The cast does no range check. Any int read is stored, including values with no
                // name in EnumWeaponType. On a failed read, weapon_type keeps NONE from reset.
                weapon_type = (EnumWeaponType)_field_tmp;
            }
            {
                // The three superset values are read directly into their fields in melee, archer,
                // wizard order, matching writeFields.
                var equip_superset_for_melee_err = reader.ReadU32(ref equip_superset_for_melee);
                if(equip_superset_for_melee_err != MetaIoError.NO_ERROR)
                {
                    err = equip_superset_for_melee_err;
                    MetaHelper.LogError("Failed read 'Script_LevelAndEquipment.equip_superset_for_melee', " + err);
                    return err;
                }
            }
            {
                var equip_superset_for_archer_err = reader.ReadU32(ref equip_superset_for_archer);
                if(equip_superset_for_archer_err != MetaIoError.NO_ERROR)
                {
                    err = equip_superset_for_archer_err;
                    MetaHelper.LogError("Failed read 'Script_LevelAndEquipment.equip_superset_for_archer', " + err);
                    return err;
                }
            }
            {
                var equip_superset_for_wizard_err = reader.ReadU32(ref equip_superset_for_wizard);
                if(equip_superset_for_wizard_err != MetaIoError.NO_ERROR)
                {
                    err = equip_superset_for_wizard_err;
                    MetaHelper.LogError("Failed read 'Script_LevelAndEquipment.equip_superset_for_wizard', " + err);
                    return err;
                }
            }
            
            return err;
        }

        /// <summary>
        /// Returns 6, the number of fields this class declares: level, target, weapon_type and the
        /// three superset values.
        /// </summary>
        public override int getFieldsCount()
        {
            return 6;
            
        }

    }
    /// <summary>
    /// Script step with no fields of its own. Every method delegates to ScriptBase inside the usual
    /// array framing.
    /// </summary>
    public class Script_IsGameOver : ScriptBase, IMetaStruct
    {
        public Script_IsGameOver()
        {
            
        }

        
        /// <summary>
        /// Must match the literal in CLASS_ID.
        /// </summary>
        public static new uint STATIC_CLASS_ID = 258929505;
        public new uint CLASS_ID() { return 258929505; }
        public new string CLASS_NAME() { return "Script_IsGameOver"; }
        public new void reset()
        {
            base.reset();
            
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_IsGameOver)other);
            
        }
        /// <summary>
        /// Reset, then base copy only.
        /// </summary>
        public void copyFrom(Script_IsGameOver other)
        {
            reset();
            base.copyFrom(other);
            
        }

        public override IMetaStruct clone()
        {
            Script_IsGameOver res = new Script_IsGameOver();
            res.copy(this);
            return res;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = writeFields(writer);
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return writer.EndArray();
        }

        /// <summary>
        /// Writes base values only.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            if ((err = base.writeFields(writer)) != MetaIoError.NO_ERROR)
                return err;
            return err;
            
        }

        /// <summary>
        /// An EOF at BeginArray becomes PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND.
        /// </summary>
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
                return err == MetaIoError.EOF ? MetaIoError.PARSER_META_STRUCT_EXPECTED_BUT_NOT_FOUND : err;

            err = readFields(reader);
            if (err != MetaIoError.NO_ERROR)
                return err;

            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
                return err;
            

            return err;
        }

        /// <summary>
        /// Resets and reads only the base part. A base error is returned unlogged.
        /// </summary>
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            reset();

            MetaIoError base_err = base.readFields(reader);
            err = base_err;
            if (base_err != MetaIoError.NO_ERROR)
                return err;

            
            return err;
        }

        /// <summary>
        /// Returns 0, the number of fields this class declares.
        /// </summary>
        public override int getFieldsCount()
        {
            return 0;
            
        }

    }
}

/*
 * Pairs a ConfVarName with an unsigned min_level on top of ScriptBase. It writes both after the
 * base fields in one array frame, var nested first and then min_level as a 32-bit unsigned
 * integer. The constructor and reset both put min_level at 1. Every copy and every readFields call
 * resets first, so a value not yet reached keeps that default. read wraps readFields in
 * BeginArray/EndArray, and copy and clone both end in copyFrom.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_GetRefEffectPowerForRealLevel : ScriptBase, IMetaStruct
    {
        public ConfVarName var;
        /// <summary>
        /// Default 1; any uint read from data is accepted, 0 included.
        /// </summary>
        public uint min_level;

        /// <summary>
        /// Creating var here lets reset, copyFrom and writeFields use it without a null check on a
        /// new object.
        /// </summary>
        public Script_GetRefEffectPowerForRealLevel() { var = new ConfVarName(); min_level = 1; }

        new public static uint STATIC_CLASS_ID = 164821976;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_GetRefEffectPowerForRealLevel";
        }

        new public void reset()
        {
            base.reset();
            // Recreates var when null so the reset and later reads always have an instance.
            if (var == null)
                var = new ConfVarName();
            var.reset();
            min_level = 1;
        }

        public void copyFrom(Script_GetRefEffectPowerForRealLevel other)
        {
            // Resetting first gives a known base: a source with min_level 7 yields 1, then 7 once
            // the assignment below runs.
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
            min_level = other.min_level;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GetRefEffectPowerForRealLevel)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_GetRefEffectPowerForRealLevel();
            ret.copy(this);
            return ret;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            var error = writer.BeginArray(getFieldsCount());
            if (error != MetaIoError.ok)
                return error;
            error = writeFields(writer);
            if (error != MetaIoError.ok)
                return error;
            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            var error = MetaIoError.ok;
            if ((error = base.writeFields(writer)) != MetaIoError.ok)
                return error;
            if ((error = var.write(writer)) != MetaIoError.ok)
                return error;
            // Follows var, in the same order readFields expects.
            if ((error = writer.WriteU32(min_level)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
            // Maps wrongTag at the frame start to wrongClass and passes any other error through.
            if (error != MetaIoError.ok)
                return error == MetaIoError.wrongTag ? MetaIoError.wrongClass : error;
            if ((error = readFields(reader)) != MetaIoError.ok)
                return error;
            if ((error = reader.EndArray()) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            var error = MetaIoError.ok;
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.ok)
                return error;
            if ((error = var.read(reader)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRefEffectPowerForRealLevel.var', " + error);
                return error;
            }
            // If this fails, min_level stays 1 from reset, and the log names the field.
            if ((error = reader.ReadU32(ref min_level)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRefEffectPowerForRealLevel.min_level', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts var and min_level; the base fields are not included.
            return 2;
        }
    }
}

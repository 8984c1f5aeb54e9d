/*
 * Holds a ConfVarName and an unsigned min_level on top of ScriptBase. It writes them after the
 * base fields inside one array frame: var as a nested structure, min_level as a 32-bit unsigned
 * integer. min_level defaults to 1, both in the constructor and in reset. Because reset runs
 * before every read and copy, 1 is what a read leaves if it fails before min_level. write and read
 * mirror each other through writeFields and readFields, and copy and clone go through copyFrom.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_GetRefEffectPowerForAttackLevel : ScriptBase, IMetaStruct
    {
        public ConfVarName var;
        /// <summary>
        /// Starts at 1; data can set any uint, 0 included, since nothing here checks the value
        /// read.
        /// </summary>
        public uint min_level;

        /// <summary>
        /// var is created up front so reset, copyFrom and writeFields find an instance on a fresh
        /// object.
        /// </summary>
        public Script_GetRefEffectPowerForAttackLevel() { var = new ConfVarName(); min_level = 1; }

        new public static uint STATIC_CLASS_ID = 86833480;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_GetRefEffectPowerForAttackLevel";
        }

        new public void reset()
        {
            base.reset();
            // var is rebuilt when null, so reset always leaves a usable instance.
            if (var == null)
                var = new ConfVarName();
            var.reset();
            min_level = 1;
        }

        public void copyFrom(Script_GetRefEffectPowerForAttackLevel other)
        {
            reset();
            base.copyFrom(other);
            // Fills the existing var instead of taking other's instance, so later changes to one
            // object do not reach the other.
            var.copyFrom(other.var);
            min_level = other.min_level;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GetRefEffectPowerForAttackLevel)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_GetRefEffectPowerForAttackLevel();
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
            // Written after var; readFields reads them in the same order.
            if ((error = writer.WriteU32(min_level)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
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
            // Resetting first means data holding min_level 3 ends as 3, while a failure while
            // reading var leaves min_level at 1.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.ok)
                return error;
            if ((error = var.read(reader)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRefEffectPowerForAttackLevel.var', " + error);
                return error;
            }
            // ReadU32 overwrites the default 1 only when it succeeds; on failure the field name
            // and error are logged.
            if ((error = reader.ReadU32(ref min_level)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRefEffectPowerForAttackLevel.min_level', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts var and min_level only.
            return 2;
        }
    }
}

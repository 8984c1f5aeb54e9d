/*
 * Adds one ConfVarName, var, to ScriptBase and writes it as a nested structure after the base
 * fields, inside one array frame. The constructor creates var, and reset recreates it when null
 * before resetting it, so every read and copy works on a live instance. readFields resets, reads
 * the base fields, then var, and stops at the first failure; only the var failure is logged.
 * copyFrom fills the existing var from other's rather than sharing other's instance, and clone and
 * copy both go through it.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_SaveActiveArena : ScriptBase, IMetaStruct
    {
        public ConfVarName var;

        /// <summary>
        /// Creating var here lets writeFields and copyFrom use it on a new object without reset
        /// being called first.
        /// </summary>
        public Script_SaveActiveArena() { var = new ConfVarName(); }

        new public static uint STATIC_CLASS_ID = 94573417;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_SaveActiveArena";
        }

        new public void reset()
        {
            base.reset();
            // Recreates var when null so the reset below, and later reads and copies, have an
            // instance.
            if (var == null)
                var = new ConfVarName();
            var.reset();
        }

        public void copyFrom(Script_SaveActiveArena other)
        {
            reset();
            base.copyFrom(other);
            // Copies through ConfVarName.copyFrom, so this object keeps its own var instance.
            var.copyFrom(other.var);
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SaveActiveArena)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_SaveActiveArena();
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
            // Nested after the base fields; readFields reads var in this same position.
            if ((error = var.write(writer)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
            // Only a wrongTag error becomes wrongClass; others are returned unchanged.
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

            // A base failure is returned without logging, before var is touched.
            var readBaseResult = base.readFields(reader);
            error = readBaseResult;
            if (readBaseResult != MetaIoError.ok)
                return error;

            var readVarResult = var.read(reader);
            error = readVarResult;
            // On failure var keeps whatever its partial read left after reset, and the log names
            // the field.
            if (readVarResult != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_SaveActiveArena.var', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts var only, not the base fields.
            return 1;
        }
    }
}

/*
 * Holds the data for one script entry with a single float, value, stored as an ObscuredFloat.
 * reset sets value to 0. copyFrom and clone call reset before copying. Serialization frames the
 * base fields followed by value in one array, converting between ObscuredFloat and plain float at
 * the writer and reader.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_SetCooldownMultiplier : ScriptBase, IMetaStruct
    {
        public ObscuredFloat value = 0f;
        public Script_SetCooldownMultiplier()
        {
        }
        /// <summary>
        /// This must stay identical to the literal in CLASS_ID.
        /// </summary>
        public static uint STATIC_CLASS_ID = 58169810u;
        public uint CLASS_ID()
        {
            return 58169810u;
        }
        public string CLASS_NAME()
        {
            return "Script_SetCooldownMultiplier";
        }
        public void reset()
        {
            base.reset();
            // value is 0 after every reset, and also after a read that fails before value is set.
            value = 0f;
        }
        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException for another script type, with this object still
            // unchanged.
            copyFrom((Script_SetCooldownMultiplier)(object)other);
        }
        public void copyFrom(Script_SetCooldownMultiplier other)
        {
            // reset runs before the copy so that no field keeps a value from earlier.
            reset();
            base.copyFrom(other);
            value = other.value;
        }
        public override IMetaStruct clone()
        {
            Script_SetCooldownMultiplier script_SetCooldownMultiplier = new Script_SetCooldownMultiplier();
            script_SetCooldownMultiplier.copy((IMetaStruct)this);
            return script_SetCooldownMultiplier;
        }
        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError metaIoError = writer.BeginArray(getFieldsCount());
            if (metaIoError != MetaIoError.OK) {
                return metaIoError;
            }
            metaIoError = writeFields(writer);
            if (metaIoError != MetaIoError.OK) {
                return metaIoError;
            }
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            if ((metaIoError = base.writeFields(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            // The cast gives the writer a plain float. For example, a value of 0.5 is written as
            // 0.5, directly after the base fields.
            if ((metaIoError = writer.WriteFloat((float)value)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // NotFound from BeginArray is reported as StructIsNull. Every other failure is
                // returned as it is.
                return metaIoError != MetaIoError.NotFound ? metaIoError : MetaIoError.StructIsNull;
            }
            metaIoError = readFields(reader);
            if (metaIoError != MetaIoError.OK) {
                return metaIoError;
            }
            metaIoError = reader.EndArray();
            if (metaIoError != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            reset();
            if ((metaIoError = base.readFields(reader)) != MetaIoError.OK) {
                return metaIoError;
            }
            // The value is read into a plain local first and assigned to the ObscuredFloat only if
            // ReadFloat succeeds. On failure, value stays 0 from reset.
            float val = 0f;
            if ((metaIoError = reader.ReadFloat(ref val)) != MetaIoError.OK) {
                // Only a failure on value is logged. A base failure is returned silently here.
                MetaHelper.LogError("Failed read 'Script_SetCooldownMultiplier.value', " + metaIoError);
                return metaIoError;
            }
            value = val;
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // One own field, value, is counted; the base fields are not.
            return 1;
        }
    }
}

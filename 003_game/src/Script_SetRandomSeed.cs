/*
 * Holds the data for one script entry with a single plain int, value, which defaults to 0. reset,
 * copyFrom and clone follow the same reset-then-copy pattern as the other script entries. write
 * frames the base fields and then value as a 32-bit integer inside one array, and read consumes
 * them in that order.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_SetRandomSeed : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// This is a plain int, not an obscured type, so it is passed to WriteI32 and ReadI32
        /// directly, without conversion.
        /// </summary>
        public int value;
        public Script_SetRandomSeed()
        {
        }
        /// <summary>
        /// This must equal the literal returned by CLASS_ID.
        /// </summary>
        public static uint STATIC_CLASS_ID = 175405864u;
        public uint CLASS_ID()
        {
            return 175405864u;
        }
        public string CLASS_NAME()
        {
            return "Script_SetRandomSeed";
        }
        public void reset()
        {
            base.reset();
            value = 0;
        }
        public override void copy(IMetaStruct other)
        {
            // Any other script type throws InvalidCastException at this cast, before copyFrom
            // starts.
            copyFrom((Script_SetRandomSeed)(object)other);
        }
        public void copyFrom(Script_SetRandomSeed other)
        {
            // reset runs first, so value is 0 until it is copied from other.
            reset();
            base.copyFrom(other);
            value = other.value;
        }
        public override IMetaStruct clone()
        {
            Script_SetRandomSeed script_SetRandomSeed = new Script_SetRandomSeed();
            script_SetRandomSeed.copy((IMetaStruct)this);
            return script_SetRandomSeed;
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
            // For example, a value of 42 yields BeginArray(1), then the base fields, then the
            // 32-bit integer 42, then EndArray.
            if ((metaIoError = writer.WriteI32(value)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // The reader's NotFound becomes StructIsNull. Other errors pass through unchanged.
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
            // This reset sets value to 0 before anything is read.
            reset();
            if ((metaIoError = base.readFields(reader)) != MetaIoError.OK) {
                return metaIoError;
            }
            // The integer is read straight into the field by reference, with no temporary
            // variable.
            if ((metaIoError = reader.ReadI32(ref value)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_SetRandomSeed.value', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // The count is 1, for value alone; the base fields are written but not counted.
            return 1;
        }
    }
}

/*
 * Holds the data for a script entry that adds no fields of its own. Every method passes through to
 * ScriptBase: reset, copying, cloning, and reading and writing the base fields inside one array.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_IsInTown : ScriptBase, IMetaStruct
    {
        public Script_IsInTown()
        {
        }
        /// <summary>
        /// This must stay equal to the literal returned by CLASS_ID.
        /// </summary>
        public static uint STATIC_CLASS_ID = 52721600u;
        public uint CLASS_ID()
        {
            return 52721600u;
        }
        public string CLASS_NAME()
        {
            return "Script_IsInTown";
        }
        public void reset()
        {
            base.reset();
        }
        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException for any other script type, before copyFrom
            // runs.
            copyFrom((Script_IsInTown)(object)other);
        }
        public void copyFrom(Script_IsInTown other)
        {
            // Only base state exists, so this reset followed by base.copyFrom is the whole copy.
            reset();
            base.copyFrom(other);
        }
        public override IMetaStruct clone()
        {
            Script_IsInTown script_IsInTown = new Script_IsInTown();
            script_IsInTown.copy((IMetaStruct)this);
            return script_IsInTown;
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
            // Nothing is written after the base fields; the array holds only what base.writeFields
            // emits.
            if ((metaIoError = base.writeFields(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // A missing array (NotFound) is reported as StructIsNull. Other errors are
                // returned unchanged.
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
            // The reset clears base state before base.readFields fills it again.
            reset();
            MetaIoError num = base.readFields(reader);
            metaIoError = num;
            if (num != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // This class adds no fields, so BeginArray receives 0 even though base.writeFields
            // still writes the base fields into the array.
            return 0;
        }
    }
}

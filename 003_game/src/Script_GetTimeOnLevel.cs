/*
 * Holds the data for one script entry whose only own field is a ConfVarName called var. reset
 * recreates var if it is null and clears it. copyFrom and clone call reset before copying. write
 * and read frame the base fields followed by var in one array, and readFields resets the object
 * before reading.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_GetTimeOnLevel : ScriptBase, IMetaStruct
    {
        public ConfVarName var = new ConfVarName();
        public Script_GetTimeOnLevel()
        {
        }
        /// <summary>
        /// This must match the literal that CLASS_ID returns. The two are separate constants
        /// maintained together.
        /// </summary>
        public static uint STATIC_CLASS_ID = 235961581u;
        public uint CLASS_ID()
        {
            return 235961581u;
        }
        public string CLASS_NAME()
        {
            return "Script_GetTimeOnLevel";
        }
        public void reset()
        {
            base.reset();
            // var is public and could be set to null from outside. Recreating it here keeps the
            // var calls in copyFrom and readFields from working on a null reference.
            if (var == null) {
                var = new ConfVarName();
            }
            var.reset();
        }
        public override void copy(IMetaStruct other)
        {
            // Any other script type fails this cast with InvalidCastException, and no field has
            // changed at that point.
            copyFrom((Script_GetTimeOnLevel)(object)other);
        }
        public void copyFrom(Script_GetTimeOnLevel other)
        {
            // reset runs first, so var is guaranteed to exist and is cleared before other.var is
            // copied into it.
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
        }
        public override IMetaStruct clone()
        {
            Script_GetTimeOnLevel script_GetTimeOnLevel = new Script_GetTimeOnLevel();
            script_GetTimeOnLevel.copy((IMetaStruct)this);
            return script_GetTimeOnLevel;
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
            // var is the only field written after the base fields, matching the single read in
            // readFields.
            if ((metaIoError = var.write(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // NotFound from BeginArray becomes StructIsNull. Other failures are returned
                // unchanged.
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
            // The reset discards the previous state, so if var fails to read it is left cleared
            // rather than holding old data.
            reset();
            MetaIoError num = base.readFields(reader);
            metaIoError = num;
            if (num != MetaIoError.OK) {
                return metaIoError;
            }
            MetaIoError num2 = var.read(reader);
            metaIoError = num2;
            if (num2 != MetaIoError.OK) {
                // Only the failure of var is logged here. A failure in the base fields is returned
                // without a log from this method.
                MetaHelper.LogError("Failed read 'Script_GetTimeOnLevel.var', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // One field, var, is counted; the fields written by base.writeFields are not.
            return 1;
        }
    }
}

/*
 * Holds the data for one script entry: a variable name (var, a ConfVarName) and a target, with
 * default target type SELF. copyFrom and clone both call reset first. write and read frame the
 * fields in one array, ordered as the base fields, then var, then target. reset is also where a
 * null var gets replaced, and copyFrom and readFields both rely on that before they touch var.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_GetCharacterAttackLevel : ScriptBase, IMetaStruct
    {
        public ConfVarName var = new ConfVarName();
        public ConfTarget target = default(ConfTarget);
        public Script_GetCharacterAttackLevel()
        {
        }
        /// <summary>
        /// This must stay equal to the literal returned by CLASS_ID. The two are kept in step by
        /// hand.
        /// </summary>
        public static uint STATIC_CLASS_ID = 189741849u;
        public uint CLASS_ID()
        {
            return 189741849u;
        }
        public string CLASS_NAME()
        {
            return "Script_GetCharacterAttackLevel";
        }
        public void reset()
        {
            base.reset();
            // var is a public field, so outside code can set it to null. Recreating it here lets
            // the calls to var.reset, var.copyFrom and var.read that follow reset work on a real
            // object.
            if (var == null) {
                var = new ConfVarName();
            }
            var.reset();
            target.reset();
            // target.reset() runs first, so after any reset the target type ends up as SELF.
            target.type = EnumTargetType.SELF;
        }
        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException for any other script type, and it does so
            // before this object is modified.
            copyFrom((Script_GetCharacterAttackLevel)(object)other);
        }
        public void copyFrom(Script_GetCharacterAttackLevel other)
        {
            // Besides clearing old state, reset guarantees that var is non-null before
            // var.copyFrom(other.var) runs.
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
            target.copyFrom(other.target);
        }
        public override IMetaStruct clone()
        {
            Script_GetCharacterAttackLevel script_GetCharacterAttackLevel = new Script_GetCharacterAttackLevel();
            script_GetCharacterAttackLevel.copy((IMetaStruct)this);
            return script_GetCharacterAttackLevel;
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
            // var is written before target, and readFields reads them in the same order. Changing
            // the order on only one side would misalign the stream.
            if ((metaIoError = var.write(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            if ((metaIoError = target.write(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // When the reader finds no array (NotFound), the caller receives StructIsNull
                // instead. All other errors are returned as they are.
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
            // This reset clears the previous contents and makes sure var exists before var.read.
            // If a read fails, every field after the failing one stays at its default.
            reset();
            MetaIoError num = base.readFields(reader);
            metaIoError = num;
            if (num != MetaIoError.OK) {
                return metaIoError;
            }
            MetaIoError num2 = var.read(reader);
            metaIoError = num2;
            if (num2 != MetaIoError.OK) {
                // Only failures in this class's own fields are logged, with the field name. A
                // failure in base.readFields is returned without a log entry from this method.
                MetaHelper.LogError("Failed read 'Script_GetCharacterAttackLevel.var', " + metaIoError);
                return metaIoError;
            }
            MetaIoError num3 = target.read(reader);
            metaIoError = num3;
            if (num3 != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_GetCharacterAttackLevel.target', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // The count covers only var and target, the two fields this class adds after the base
            // fields.
            return 2;
        }
    }
}

/*
 * Holds the data for one script entry: a target and a ConfVarName called var, with default target
 * type SELF. reset recreates var if it is null and then clears both fields. copyFrom and clone
 * build on reset, so copies start from a clean state. Serialization wraps the base fields, then
 * var, then target, in one array, and readFields must consume them in that same sequence.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_GetCharacterLevel : ScriptBase, IMetaStruct
    {
        public ConfVarName var = new ConfVarName();
        public ConfTarget target = default(ConfTarget);
        public Script_GetCharacterLevel()
        {
        }
        /// <summary>
        /// This must equal the literal in CLASS_ID. Nothing checks that the two agree.
        /// </summary>
        public static uint STATIC_CLASS_ID = 203494791u;
        public uint CLASS_ID()
        {
            return 203494791u;
        }
        public string CLASS_NAME()
        {
            return "Script_GetCharacterLevel";
        }
        public void reset()
        {
            base.reset();
            // Because var can be null, the null check in reset lets every later step that calls
            // var's methods assume an object is there.
            if (var == null) {
                var = new ConfVarName();
            }
            var.reset();
            target.reset();
            // The type is set after target.reset(), so SELF is the effective default target.
            target.type = EnumTargetType.SELF;
        }
        public override void copy(IMetaStruct other)
        {
            // Passing any other IMetaStruct type throws InvalidCastException at this cast, before
            // copyFrom starts.
            copyFrom((Script_GetCharacterLevel)(object)other);
        }
        public void copyFrom(Script_GetCharacterLevel other)
        {
            // Calling reset first clears stale values and also recreates a null var before it is
            // copied into.
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
            target.copyFrom(other.target);
        }
        public override IMetaStruct clone()
        {
            Script_GetCharacterLevel script_GetCharacterLevel = new Script_GetCharacterLevel();
            script_GetCharacterLevel.copy((IMetaStruct)this);
            return script_GetCharacterLevel;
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
            // The write order is base fields, var, target. readFields follows the same sequence,
            // and a mismatch would shift every later field.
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
                // The reader's NotFound is reported as StructIsNull. Every other error reaches the
                // caller unchanged.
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
            // After this reset, a read that stops partway leaves the unread fields at their
            // defaults; for example, target stays SELF if var fails to read.
            reset();
            MetaIoError num = base.readFields(reader);
            metaIoError = num;
            if (num != MetaIoError.OK) {
                return metaIoError;
            }
            MetaIoError num2 = var.read(reader);
            metaIoError = num2;
            if (num2 != MetaIoError.OK) {
                // The log names the field that failed. Errors from base.readFields return without
                // a log from this method.
                MetaHelper.LogError("Failed read 'Script_GetCharacterLevel.var', " + metaIoError);
                return metaIoError;
            }
            MetaIoError num3 = target.read(reader);
            metaIoError = num3;
            if (num3 != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_GetCharacterLevel.target', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // The count is 2 for var and target; the base fields are not part of it.
            return 2;
        }
    }
}

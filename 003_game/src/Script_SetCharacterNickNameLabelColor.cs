/*
 * Holds the data for one script entry: a target and a ConfColor called color. reset sets the
 * target type to SELF and clears the color. copyFrom and clone both start from reset.
 * Serialization uses one array holding the base fields, then target, then color. readFields resets
 * the object and then reads those three parts in order, stopping at the first error.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_SetCharacterNickNameLabelColor : ScriptBase, IMetaStruct
    {
        public ConfTarget target = default(ConfTarget);
        public ConfColor color = default(ConfColor);
        public Script_SetCharacterNickNameLabelColor()
        {
        }
        /// <summary>
        /// This must match CLASS_ID's literal. The two values are not linked in code.
        /// </summary>
        public static uint STATIC_CLASS_ID = 127926715u;
        public uint CLASS_ID()
        {
            return 127926715u;
        }
        public string CLASS_NAME()
        {
            return "Script_SetCharacterNickNameLabelColor";
        }
        public void reset()
        {
            base.reset();
            target.reset();
            // This is set after target.reset(), so it overrides any type that call leaves. SELF is
            // therefore the default after reset and after a failed read.
            target.type = EnumTargetType.SELF;
            // color is cleared through its own reset. Its default values are whatever
            // ConfColor.reset sets.
            color.reset();
        }
        public override void copy(IMetaStruct other)
        {
            // Another script type here throws InvalidCastException at the cast, and this object
            // stays unchanged.
            copyFrom((Script_SetCharacterNickNameLabelColor)(object)other);
        }
        public void copyFrom(Script_SetCharacterNickNameLabelColor other)
        {
            // reset runs before the copy, so nothing from the previous state survives if a nested
            // copy leaves a field untouched.
            reset();
            base.copyFrom(other);
            target.copyFrom(other.target);
            color.copyFrom(other.color);
        }
        public override IMetaStruct clone()
        {
            Script_SetCharacterNickNameLabelColor script_SetCharacterNickNameLabelColor = new Script_SetCharacterNickNameLabelColor();
            script_SetCharacterNickNameLabelColor.copy((IMetaStruct)this);
            return script_SetCharacterNickNameLabelColor;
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
            if ((metaIoError = target.write(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            // color is written after target. readFields reads target first and then color, and
            // both sides must keep this order.
            if ((metaIoError = color.write(writer)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // NotFound becomes StructIsNull. Every other error is passed to the caller as it
                // is.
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
            // Because of this reset, if target fails to read, color stays at its reset values
            // instead of keeping old ones.
            reset();
            MetaIoError num = base.readFields(reader);
            metaIoError = num;
            if (num != MetaIoError.OK) {
                return metaIoError;
            }
            MetaIoError num2 = target.read(reader);
            metaIoError = num2;
            if (num2 != MetaIoError.OK) {
                // Each own-field failure is logged with its field name before it is returned. A
                // base failure is returned without a log from this method.
                MetaHelper.LogError("Failed read 'Script_SetCharacterNickNameLabelColor.target', " + metaIoError);
                return metaIoError;
            }
            MetaIoError num3 = color.read(reader);
            metaIoError = num3;
            if (num3 != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_SetCharacterNickNameLabelColor.color', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // Two fields are counted, target and color. The base fields are written but not
            // included in this number.
            return 2;
        }
    }
}

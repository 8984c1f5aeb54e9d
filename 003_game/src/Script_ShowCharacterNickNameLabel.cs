/*
 * Holds the data for one script entry: a target and a uint named show that defaults to 1. reset
 * sets the target type to SELF and show to 1. copyFrom and clone both begin with reset.
 * Serialization writes the base fields, then target, then show as a 32-bit unsigned integer, all
 * in one array, and readFields reads them back in that order.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_ShowCharacterNickNameLabel : ScriptBase, IMetaStruct
    {
        public ConfTarget target = default(ConfTarget);
        /// <summary>
        /// The initializer gives 1, and reset restores 1. A read that fails before show is reached
        /// leaves it at 1.
        /// </summary>
        public uint show = 1u;
        public Script_ShowCharacterNickNameLabel()
        {
        }
        /// <summary>
        /// This must stay equal to the literal in CLASS_ID. The two are kept in step by hand.
        /// </summary>
        public static uint STATIC_CLASS_ID = 211847104u;
        public uint CLASS_ID()
        {
            return 211847104u;
        }
        public string CLASS_NAME()
        {
            return "Script_ShowCharacterNickNameLabel";
        }
        public void reset()
        {
            base.reset();
            target.reset();
            // This is set after target.reset(), so SELF is the resulting default target type.
            target.type = EnumTargetType.SELF;
            show = 1u;
        }
        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException for any other script type, before copyFrom
            // runs.
            copyFrom((Script_ShowCharacterNickNameLabel)(object)other);
        }
        public void copyFrom(Script_ShowCharacterNickNameLabel other)
        {
            // reset runs first, so show is briefly 1 before other.show is assigned.
            reset();
            base.copyFrom(other);
            target.copyFrom(other.target);
            show = other.show;
        }
        public override IMetaStruct clone()
        {
            Script_ShowCharacterNickNameLabel script_ShowCharacterNickNameLabel = new Script_ShowCharacterNickNameLabel();
            script_ShowCharacterNickNameLabel.copy((IMetaStruct)this);
            return script_ShowCharacterNickNameLabel;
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
            // show is written last, as a 32-bit unsigned integer. For example, show = 0 produces
            // the base fields, then target, then the integer 0.
            if ((metaIoError = writer.WriteU32(show)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // NotFound from the reader is reported as StructIsNull. Other errors are returned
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
            // Because of this reset, if target fails to read, show stays 1 and the target type
            // stays SELF.
            reset();
            MetaIoError num = base.readFields(reader);
            metaIoError = num;
            if (num != MetaIoError.OK) {
                return metaIoError;
            }
            MetaIoError num2 = target.read(reader);
            metaIoError = num2;
            if (num2 != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_ShowCharacterNickNameLabel.target', " + metaIoError);
                return metaIoError;
            }
            // The value is read directly into the field by reference.
            MetaIoError num3 = reader.ReadU32(ref show);
            metaIoError = num3;
            if (num3 != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_ShowCharacterNickNameLabel.show', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // The count is 2, for target and show; the base fields are not counted.
            return 2;
        }
    }
}

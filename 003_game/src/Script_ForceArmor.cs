/*
 * Holds the data for one script entry: a target and a float value, stored as an ObscuredFloat from
 * the anti-cheat library. reset sets the defaults: the target type is SELF and value is 0.
 * copyFrom and clone call reset before copying, so a copy never keeps fields from an earlier
 * state. write and read wrap writeFields and readFields in a single array, in a fixed order: the
 * base fields, then target, then value. Both sides must keep that exact order.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_ForceArmor : ScriptBase, IMetaStruct
    {
        public ConfTarget target = default(ConfTarget);
        public ObscuredFloat value = 0f;
        public Script_ForceArmor()
        {
        }
        /// <summary>
        /// This must equal the literal that CLASS_ID returns. Neither value is derived from the
        /// other, so a change to one must be made to both.
        /// </summary>
        public static uint STATIC_CLASS_ID = 250403447u;
        public uint CLASS_ID()
        {
            return 250403447u;
        }
        public string CLASS_NAME()
        {
            return "Script_ForceArmor";
        }
        public void reset()
        {
            base.reset();
            target.reset();
            // This runs after target.reset(), so SELF replaces whatever type that call leaves. A
            // fresh reset, or a read that fails early, therefore targets SELF.
            target.type = EnumTargetType.SELF;
            value = 0f;
        }
        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException if other is a different script type. That
            // happens before copyFrom runs, so this object is still unchanged.
            copyFrom((Script_ForceArmor)(object)other);
        }
        public void copyFrom(Script_ForceArmor other)
        {
            // Resetting first means any field the copy does not assign falls back to its default
            // instead of keeping an old value.
            reset();
            base.copyFrom(other);
            target.copyFrom(other.target);
            value = other.value;
        }
        public override IMetaStruct clone()
        {
            Script_ForceArmor script_ForceArmor = new Script_ForceArmor();
            script_ForceArmor.copy((IMetaStruct)this);
            return script_ForceArmor;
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
            // The cast turns the ObscuredFloat into a plain float for the writer. For example, a
            // value of 2.5 is written as the float 2.5, after the base fields and target.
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
                // A missing array (NotFound) is reported to the caller as StructIsNull. Every
                // other error is passed through unchanged.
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
            if ((metaIoError = target.read(reader)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_ForceArmor.target', " + metaIoError);
                return metaIoError;
            }
            // The float is read into a local and copied to value only after a successful read. If
            // the read fails, value keeps the 0 set by reset.
            float val = 0f;
            if ((metaIoError = reader.ReadFloat(ref val)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_ForceArmor.value', " + metaIoError);
                return metaIoError;
            }
            value = val;
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // Only the two fields this class adds (target and value) are counted. The fields
            // written by base.writeFields are not included in this number.
            return 2;
        }
    }
}

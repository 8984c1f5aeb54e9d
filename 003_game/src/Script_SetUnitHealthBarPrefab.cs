/*
 * Holds the data for one script entry: a target and a prefab string. reset sets the target type to
 * SELF and the prefab to string.Empty. copyFrom and clone both start from reset. write and read
 * frame the base fields, then target, then prefab, in one array, and readFields stops at the first
 * failing part after logging it.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_SetUnitHealthBarPrefab : ScriptBase, IMetaStruct
    {
        public ConfTarget target = default(ConfTarget);
        public string prefab = string.Empty;
        public Script_SetUnitHealthBarPrefab()
        {
        }
        /// <summary>
        /// This must match the literal that CLASS_ID returns. The two are not derived from each
        /// other.
        /// </summary>
        public static uint STATIC_CLASS_ID = 107457773u;
        public uint CLASS_ID()
        {
            return 107457773u;
        }
        public string CLASS_NAME()
        {
            return "Script_SetUnitHealthBarPrefab";
        }
        public void reset()
        {
            base.reset();
            target.reset();
            // SELF is assigned after target.reset(), so it is the target type every reset leaves.
            target.type = EnumTargetType.SELF;
            // The empty string, rather than null, is the default, so a reset object still writes a
            // string for prefab.
            prefab = string.Empty;
        }
        public override void copy(IMetaStruct other)
        {
            // A mismatched type throws InvalidCastException at this cast, before this object is
            // changed.
            copyFrom((Script_SetUnitHealthBarPrefab)(object)other);
        }
        public void copyFrom(Script_SetUnitHealthBarPrefab other)
        {
            // reset first, then the base fields, then the own fields. This order ensures no stale
            // field remains after the copy.
            reset();
            base.copyFrom(other);
            target.copyFrom(other.target);
            // Both objects now hold the same string reference. Because strings are immutable,
            // neither object can alter the other's prefab through it.
            prefab = other.prefab;
        }
        public override IMetaStruct clone()
        {
            Script_SetUnitHealthBarPrefab script_SetUnitHealthBarPrefab = new Script_SetUnitHealthBarPrefab();
            script_SetUnitHealthBarPrefab.copy((IMetaStruct)this);
            return script_SetUnitHealthBarPrefab;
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
            // prefab is written after target, matching the order of the reads in readFields.
            if ((metaIoError = writer.WriteString(prefab)) != MetaIoError.OK) {
                return metaIoError;
            }
            return metaIoError;
        }
        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError metaIoError = MetaIoError.OK;
            metaIoError = reader.BeginArray();
            if (metaIoError != MetaIoError.OK) {
                // A missing array is turned into StructIsNull. Any other reader error is returned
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
            // This reset means that if target fails to read, prefab is left as string.Empty.
            reset();
            if ((metaIoError = base.readFields(reader)) != MetaIoError.OK) {
                return metaIoError;
            }
            if ((metaIoError = target.read(reader)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_SetUnitHealthBarPrefab.target', " + metaIoError);
                return metaIoError;
            }
            // ReadString fills the field directly by reference.
            if ((metaIoError = reader.ReadString(ref prefab)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_SetUnitHealthBarPrefab.prefab', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // target and prefab are counted; the base fields are outside this number.
            return 2;
        }
    }
}

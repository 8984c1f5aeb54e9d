/*
 * Holds the data for one script entry: a target and a prefab string. reset sets the target type to
 * SELF and the prefab to an empty string. copyFrom and clone reuse reset before copying. write and
 * read frame the base fields, then target, then prefab, in one array, and readFields mirrors that
 * order after resetting the object.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class Script_SetCharacterTargetSelectionPrefab : ScriptBase, IMetaStruct
    {
        public ConfTarget target = default(ConfTarget);
        public string prefab = string.Empty;
        public Script_SetCharacterTargetSelectionPrefab()
        {
        }
        /// <summary>
        /// This must equal the literal returned by CLASS_ID, and it has to be updated by hand
        /// together with it.
        /// </summary>
        public static uint STATIC_CLASS_ID = 250692129u;
        public uint CLASS_ID()
        {
            return 250692129u;
        }
        public string CLASS_NAME()
        {
            return "Script_SetCharacterTargetSelectionPrefab";
        }
        public void reset()
        {
            base.reset();
            target.reset();
            // target.reset() runs first, then SELF is assigned, so SELF is the type every reset
            // leaves.
            target.type = EnumTargetType.SELF;
            // The default is string.Empty rather than null, so a reset object writes an empty
            // string for prefab.
            prefab = string.Empty;
        }
        public override void copy(IMetaStruct other)
        {
            // A different script type throws InvalidCastException at this cast, before copyFrom
            // touches this object.
            copyFrom((Script_SetCharacterTargetSelectionPrefab)(object)other);
        }
        public void copyFrom(Script_SetCharacterTargetSelectionPrefab other)
        {
            reset();
            base.copyFrom(other);
            target.copyFrom(other.target);
            // The reference is shared with other. Strings are immutable, so later changes to
            // either object's prefab replace the reference rather than affecting the other object.
            prefab = other.prefab;
        }
        public override IMetaStruct clone()
        {
            Script_SetCharacterTargetSelectionPrefab script_SetCharacterTargetSelectionPrefab = new Script_SetCharacterTargetSelectionPrefab();
            script_SetCharacterTargetSelectionPrefab.copy((IMetaStruct)this);
            return script_SetCharacterTargetSelectionPrefab;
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
            // prefab is written last, after target, and readFields reads it in the same position.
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
                // A missing array (NotFound) comes back to the caller as StructIsNull. Other
                // errors pass through.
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
            // This reset means a read that fails on target leaves prefab at string.Empty rather
            // than at an old value.
            reset();
            if ((metaIoError = base.readFields(reader)) != MetaIoError.OK) {
                return metaIoError;
            }
            if ((metaIoError = target.read(reader)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_SetCharacterTargetSelectionPrefab.target', " + metaIoError);
                return metaIoError;
            }
            // Unlike float fields, which go through a local, the string is read straight into the
            // field by reference.
            if ((metaIoError = reader.ReadString(ref prefab)) != MetaIoError.OK) {
                MetaHelper.LogError("Failed read 'Script_SetCharacterTargetSelectionPrefab.prefab', " + metaIoError);
                return metaIoError;
            }
            return metaIoError;
        }
        public override int getFieldsCount()
        {
            // The count covers target and prefab only; base.writeFields adds its own fields on
            // top.
            return 2;
        }
    }
}

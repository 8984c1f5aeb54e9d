/*
 * Stores one ConfVarName, var, on top of the ScriptBase fields, with reset, copy, clone and
 * array-framed serialization. readFields and writeFields both handle the base fields first and var
 * second.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_GetLocationLevel : ScriptBase, IMetaStruct {
        /// <summary>
        /// Created at construction, so copyFrom and read can call into it without a null check.
        /// reset recreates it if it has been set to null.
        /// </summary>
        public ConfVarName var = new ConfVarName();
        public Script_GetLocationLevel() { }
        public static uint STATIC_CLASS_ID = 226703286u;
        public uint CLASS_ID() { return 226703286; }
        public string CLASS_NAME() { return "Script_GetLocationLevel"; }
        /// <summary>
        /// Hides ScriptBase.reset with new. Callers holding a ScriptBase reference reach only the
        /// base version.
        /// </summary>
        new public void reset() {
            base.reset();
            if(var == null) { var = new ConfVarName(); }
            var.reset();
        }
        public override void copy(IMetaStruct other) { copyFrom((Script_GetLocationLevel)other); }
        /// <summary>
        /// reset runs before base.copyFrom. var takes the other's contents through copyFrom rather
        /// than by assigning the reference.
        /// </summary>
        new public void copyFrom(Script_GetLocationLevel other) {
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
        }
        public override IMetaStruct clone() { Script_GetLocationLevel ret = new Script_GetLocationLevel(); ret.copy(this); return ret; }
        public override MetaIoError write(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = writer.BeginArray(getFieldsCount());
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = writeFields(writer);
            if(retCode != MetaIoError.Ok) { return retCode; }
            return writer.EndArray();
        }
        public override MetaIoError writeFields(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            if((retCode = base.writeFields(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = var.write(writer)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError read(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = reader.BeginArray();
            // ReadEmpty from BeginArray becomes RedEmptyArray. Any other failure is returned as it
            // is, without calling readFields.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // Clears to defaults before reading. If var fails, the error is logged with the
            // qualified field name and the code is returned.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            if((retCode = var.read(reader)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_GetLocationLevel.var', " + retCode);
                return retCode;
            }
            return retCode;
        }
        /// <summary>
        /// Counts only var. write uses this value when opening the array.
        /// </summary>
        public override int getFieldsCount() { return 1; }
    }
}

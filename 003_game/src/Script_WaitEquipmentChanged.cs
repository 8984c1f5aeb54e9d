/*
 * Defines a ScriptBase step type that declares no fields. reset, copyFrom, readFields and
 * writeFields all delegate to ScriptBase, and read and write add the surrounding array frame.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_WaitEquipmentChanged : ScriptBase, IMetaStruct {
        public Script_WaitEquipmentChanged() { }
        public static uint STATIC_CLASS_ID = 267175360u;
        public uint CLASS_ID() { return 267175360; }
        public string CLASS_NAME() { return "Script_WaitEquipmentChanged"; }
        /// <summary>
        /// Declared with new, so it hides ScriptBase.reset and is not called through a ScriptBase
        /// reference.
        /// </summary>
        new public void reset() {
            base.reset();
        }
        /// <summary>
        /// An other of any different type fails the cast with InvalidCastException.
        /// </summary>
        public override void copy(IMetaStruct other) { copyFrom((Script_WaitEquipmentChanged)other); }
        /// <summary>
        /// Resets and then copies base state, which is everything this type holds.
        /// </summary>
        new public void copyFrom(Script_WaitEquipmentChanged other) {
            reset();
            base.copyFrom(other);
        }
        public override IMetaStruct clone() { Script_WaitEquipmentChanged ret = new Script_WaitEquipmentChanged(); ret.copy(this); return ret; }
        /// <summary>
        /// Opens an array with a count of 0, writes the base fields, then closes it.
        /// </summary>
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
            return retCode;
        }
        public override MetaIoError read(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = reader.BeginArray();
            // ReadEmpty from BeginArray is returned as RedEmptyArray. In that case readFields and
            // EndArray are skipped.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // reset before base.readFields, so reading starts from defaults.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        /// <summary>
        /// Returns 0 because no fields are declared here.
        /// </summary>
        public override int getFieldsCount() { return 0; }
    }
}

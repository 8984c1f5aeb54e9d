/*
 * Defines a ScriptBase step type with no fields of its own, so everything it resets, copies and
 * serializes comes from ScriptBase. It still wraps its data in its own array, giving a serialized
 * form of the base fields inside a BeginArray/EndArray pair.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_IsSpawnedOnActiveArena : ScriptBase, IMetaStruct {
        public Script_IsSpawnedOnActiveArena() { }
        public static uint STATIC_CLASS_ID = 6714410u;
        public uint CLASS_ID() { return 6714410; }
        public string CLASS_NAME() { return "Script_IsSpawnedOnActiveArena"; }
        /// <summary>
        /// Only calls the base reset. Because it is declared with new, a ScriptBase reference does
        /// not reach it.
        /// </summary>
        new public void reset() {
            base.reset();
        }
        /// <summary>
        /// The cast throws InvalidCastException if other is a different IMetaStruct type.
        /// </summary>
        public override void copy(IMetaStruct other) { copyFrom((Script_IsSpawnedOnActiveArena)other); }
        new public void copyFrom(Script_IsSpawnedOnActiveArena other) {
            reset();
            base.copyFrom(other);
        }
        public override IMetaStruct clone() { Script_IsSpawnedOnActiveArena ret = new Script_IsSpawnedOnActiveArena(); ret.copy(this); return ret; }
        /// <summary>
        /// Opens an array sized by getFieldsCount, which is 0 here, then writes the base fields and
        /// closes the array.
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
            // An empty array is reported as RedEmptyArray. Other errors pass through, and
            // readFields is not called.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // Resets before reading the base fields, so the object starts from defaults.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        /// <summary>
        /// No own fields, so the count is 0.
        /// </summary>
        public override int getFieldsCount() { return 0; }
    }
}

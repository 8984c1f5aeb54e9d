namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    /// <summary>
    /// Command record with no fields of its own. All of its state lives in ScriptBase.
    /// </summary>
    public class Script_StartIdleMode : ScriptBase, IMetaStruct {
        public Script_StartIdleMode() { }
        public static uint STATIC_CLASS_ID = 225984593u;
        public uint CLASS_ID() { return 225984593; }
        public string CLASS_NAME() { return "Script_StartIdleMode"; }
        new public void reset() {
            base.reset();
        }
        /// <summary>
        /// Throws InvalidCastException when other is not a Script_StartIdleMode.
        /// </summary>
        public override void copy(IMetaStruct other) { copyFrom((Script_StartIdleMode)other); }
        new public void copyFrom(Script_StartIdleMode other) {
            reset();
            base.copyFrom(other);
        }
        /// <summary>
        /// The clone starts from a fresh instance and takes all of its state through copy.
        /// </summary>
        public override IMetaStruct clone() { Script_StartIdleMode ret = new Script_StartIdleMode(); ret.copy(this); return ret; }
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
            // Empty input at the array start becomes RedEmptyArray. Other errors return unchanged.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // Resets first, so a failed base read leaves the default state.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        /// <summary>
        /// No fields of its own, although base fields are still written inside the array.
        /// </summary>
        public override int getFieldsCount() { return 0; }
    }
}

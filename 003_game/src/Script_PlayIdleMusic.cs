/*
 * Defines a ScriptBase step type that carries no settings of its own. All of its reset, copy,
 * clone and serialization work is done by ScriptBase, with this class adding only the array frame
 * around the base fields.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_PlayIdleMusic : ScriptBase, IMetaStruct {
        public Script_PlayIdleMusic() { }
        public static uint STATIC_CLASS_ID = 108279328u;
        public uint CLASS_ID() { return 108279328; }
        public string CLASS_NAME() { return "Script_PlayIdleMusic"; }
        /// <summary>
        /// Only forwards to the base. The new modifier means ScriptBase callers skip it.
        /// </summary>
        new public void reset() {
            base.reset();
        }
        /// <summary>
        /// Throws InvalidCastException if other is not this exact type.
        /// </summary>
        public override void copy(IMetaStruct other) { copyFrom((Script_PlayIdleMusic)other); }
        /// <summary>
        /// Resets and then copies base state only.
        /// </summary>
        new public void copyFrom(Script_PlayIdleMusic other) {
            reset();
            base.copyFrom(other);
        }
        public override IMetaStruct clone() { Script_PlayIdleMusic ret = new Script_PlayIdleMusic(); ret.copy(this); return ret; }
        /// <summary>
        /// Writes an array header with a count of 0, the base fields, and then the array end.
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
            // An empty array is reported as RedEmptyArray rather than ReadEmpty.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // reset runs before the base fields are read.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        /// <summary>
        /// No own fields, so 0.
        /// </summary>
        public override int getFieldsCount() { return 0; }
    }
}

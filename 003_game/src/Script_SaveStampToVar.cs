/*
 * Stores an output variable name, out_var, and an int offset for a ScriptBase step, with reset,
 * copy, clone and serialization. The serialized order is base fields, out_var, offset, which
 * differs from the order of declaration. writeFields and readFields must both keep the serialized
 * order.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_SaveStampToVar : ScriptBase, IMetaStruct {
        /// <summary>
        /// A plain int, so readFields passes it to ReadI32 by ref directly, with no temporary.
        /// </summary>
        public int offset;
        public ConfVarName out_var = new ConfVarName();
        public Script_SaveStampToVar() { }
        public static uint STATIC_CLASS_ID = 124620432u;
        public uint CLASS_ID() { return 124620432; }
        public string CLASS_NAME() { return "Script_SaveStampToVar"; }
        /// <summary>
        /// Hides ScriptBase.reset with new. It rebuilds out_var if it is null, clears it, and sets
        /// offset to 0.
        /// </summary>
        new public void reset() {
            base.reset();
            if(out_var == null) { out_var = new ConfVarName(); }
            out_var.reset();
            offset = 0;
        }
        public override void copy(IMetaStruct other) { copyFrom((Script_SaveStampToVar)other); }
        /// <summary>
        /// Resets, copies base state, then copies out_var's contents into this object's own
        /// instance and offset by value.
        /// </summary>
        new public void copyFrom(Script_SaveStampToVar other) {
            reset();
            base.copyFrom(other);
            out_var.copyFrom(other.out_var);
            offset = other.offset;
        }
        public override IMetaStruct clone() { Script_SaveStampToVar ret = new Script_SaveStampToVar(); ret.copy(this); return ret; }
        public override MetaIoError write(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = writer.BeginArray(getFieldsCount());
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = writeFields(writer);
            if(retCode != MetaIoError.Ok) { return retCode; }
            return writer.EndArray();
        }
        /// <summary>
        /// out_var is written before offset. Swapping them would shift every value that readFields
        /// takes.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            if((retCode = base.writeFields(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = out_var.write(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteI32(offset)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError read(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = reader.BeginArray();
            // ReadEmpty at the array start becomes RedEmptyArray, and readFields is not called.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // reset runs first. For example, if offset fails after out_var succeeds, out_var keeps
            // the read name and offset is 0.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            if((retCode = out_var.read(reader)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_SaveStampToVar.out_var', " + retCode);
                return retCode;
            }
            if((retCode = reader.ReadI32(ref offset)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_SaveStampToVar.offset', " + retCode);
                return retCode;
            }
            return retCode;
        }
        /// <summary>
        /// Two own fields: out_var and offset.
        /// </summary>
        public override int getFieldsCount() { return 2; }
    }
}

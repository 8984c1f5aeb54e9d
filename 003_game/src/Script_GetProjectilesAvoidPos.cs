/*
 * Stores a variable name and two step sizes, min_step and max_step, for a ScriptBase step, with
 * reset, copy, clone and serialization. The defaults of 0.5 and 3 appear both in the field
 * initializers and in reset, so a new instance and a reset instance hold the same values. The
 * serialized order is base fields, var, min_step, max_step, and writeFields and readFields must
 * both keep it.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_GetProjectilesAvoidPos : ScriptBase, IMetaStruct {
        public ConfVarName var = new ConfVarName();
        /// <summary>
        /// Kept as ObscuredFloat from the anti-cheat library. Implicit float conversion lets the
        /// values go to WriteFloat and take read results.
        /// </summary>
        public ObscuredFloat min_step = 0.5f;
        public ObscuredFloat max_step = 3f;
        public Script_GetProjectilesAvoidPos() { }
        public static uint STATIC_CLASS_ID = 138353662u;
        public uint CLASS_ID() { return 138353662; }
        public string CLASS_NAME() { return "Script_GetProjectilesAvoidPos"; }
        /// <summary>
        /// Hides ScriptBase.reset with new and restores var, min_step to 0.5 and max_step to 3. If
        /// a default changes here, the initializer must change too, or new and reset instances will
        /// differ.
        /// </summary>
        new public void reset() {
            base.reset();
            if(var == null) { var = new ConfVarName(); }
            var.reset();
            min_step = 0.5f;
            max_step = 3f;
        }
        public override void copy(IMetaStruct other) { copyFrom((Script_GetProjectilesAvoidPos)other); }
        /// <summary>
        /// Resets, copies base state, then copies var through copyFrom and both steps by value. The
        /// ConfVarName instance stays owned by this object.
        /// </summary>
        new public void copyFrom(Script_GetProjectilesAvoidPos other) {
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
            min_step = other.min_step;
            max_step = other.max_step;
        }
        public override IMetaStruct clone() { Script_GetProjectilesAvoidPos ret = new Script_GetProjectilesAvoidPos(); ret.copy(this); return ret; }
        public override MetaIoError write(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = writer.BeginArray(getFieldsCount());
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = writeFields(writer);
            if(retCode != MetaIoError.Ok) { return retCode; }
            return writer.EndArray();
        }
        /// <summary>
        /// Writes the base fields, then var, min_step and max_step in that order. The first code
        /// that is not Ok stops the sequence and is returned.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            if((retCode = base.writeFields(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = var.write(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteFloat(min_step)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteFloat(max_step)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError read(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = reader.BeginArray();
            // ReadEmpty at the array start is returned as RedEmptyArray. In that case neither
            // readFields nor EndArray runs.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // reset runs first. For example, if max_step fails to read, var and min_step hold the
            // read values while max_step stays at 3.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            if((retCode = var.read(reader)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_GetProjectilesAvoidPos.var', " + retCode);
                return retCode;
            }
            // ObscuredFloat cannot be passed by ref, so each step is read into a float temporary
            // and assigned only after the read succeeds.
            float tmp_on_read_0 = 0;
            if((retCode = reader.ReadFloat(ref tmp_on_read_0)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_GetProjectilesAvoidPos.min_step', " + retCode);
                return retCode;
            }
            min_step = tmp_on_read_0;
            float tmp_on_read_1 = 0;
            if((retCode = reader.ReadFloat(ref tmp_on_read_1)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_GetProjectilesAvoidPos.max_step', " + retCode);
                return retCode;
            }
            max_step = tmp_on_read_1;
            return retCode;
        }
        /// <summary>
        /// Three own fields: var, min_step and max_step.
        /// </summary>
        public override int getFieldsCount() { return 3; }
    }
}

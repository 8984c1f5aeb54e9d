/*
 * Stores the settings party, pos_var, radius and ttl for a ScriptBase step, and supports reset,
 * copy, clone and serialization of them as a unit. The serialized form is an array: the ScriptBase
 * fields come first, then these four in a fixed order. read and write frame that array and hand
 * the body to readFields and writeFields, which must list the fields in the same order. Each I/O
 * call returns a MetaIoError, and the sequence stops at the first result that is not Ok.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_AddAttackIntentionCircle : ScriptBase, IMetaStruct {
        /// <summary>
        /// A new instance starts at default(EnumParty); reset, and so also copyFrom and readFields,
        /// sets it to QUERY_SELF.
        /// </summary>
        public EnumParty party;
        public ConfVarName pos_var = new ConfVarName();
        /// <summary>
        /// ObscuredFloat comes from the anti-cheat library and keeps the value masked in memory. It
        /// converts implicitly to and from float, which is how these values reach WriteFloat and
        /// take read results.
        /// </summary>
        public ObscuredFloat radius = 0f;
        public ObscuredFloat ttl = 0f;
        public Script_AddAttackIntentionCircle() { }
        public static uint STATIC_CLASS_ID = 154773361u;
        public uint CLASS_ID() { return 154773361; }
        public string CLASS_NAME() { return "Script_AddAttackIntentionCircle"; }
        /// <summary>
        /// Declared with new, so it hides ScriptBase.reset rather than overriding it, and a call
        /// through a ScriptBase reference runs only the base version. pos_var is rebuilt if it is
        /// null, so the reset call on it cannot throw.
        /// </summary>
        new public void reset() {
            base.reset();
            party = EnumParty.QUERY_SELF;
            if(pos_var == null) { pos_var = new ConfVarName(); }
            pos_var.reset();
            radius = 0f;
            ttl = 0f;
        }
        public override void copy(IMetaStruct other) { copyFrom((Script_AddAttackIntentionCircle)other); }
        /// <summary>
        /// Order is reset, then base state, then each field. pos_var takes the other's contents
        /// through copyFrom, so this object keeps its own ConfVarName and does not share the
        /// other's.
        /// </summary>
        new public void copyFrom(Script_AddAttackIntentionCircle other) {
            reset();
            base.copyFrom(other);
            party = other.party;
            pos_var.copyFrom(other.pos_var);
            radius = other.radius;
            ttl = other.ttl;
        }
        public override IMetaStruct clone() { Script_AddAttackIntentionCircle ret = new Script_AddAttackIntentionCircle(); ret.copy(this); return ret; }
        public override MetaIoError write(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = writer.BeginArray(getFieldsCount());
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = writeFields(writer);
            if(retCode != MetaIoError.Ok) { return retCode; }
            return writer.EndArray();
        }
        /// <summary>
        /// Writes party as a 32-bit int, then pos_var, radius and ttl, after the base fields.
        /// readFields consumes values by position in exactly this order.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            if((retCode = base.writeFields(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteI32((int) party)) != MetaIoError.Ok) { return retCode; }
            if((retCode = pos_var.write(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteFloat(radius)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteFloat(ttl)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError read(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = reader.BeginArray();
            // An empty array at the start is reported as RedEmptyArray instead of ReadEmpty. Any
            // other failure is returned unchanged, and readFields is skipped.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // reset runs first, so after a failure the fields read so far keep their new values
            // and the rest stay at their defaults. For example, if radius fails, party and pos_var
            // are set while radius and ttl are 0.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            // party is read into an int because ref needs a variable of the exact type. It is then
            // cast to EnumParty, and the cast accepts any int value.
            int tmp_on_read_0 = 0;
            if((retCode = reader.ReadI32(ref tmp_on_read_0)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_AddAttackIntentionCircle.party', " + retCode);
                return retCode;
            }
            party = (EnumParty) tmp_on_read_0;
            if((retCode = pos_var.read(reader)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_AddAttackIntentionCircle.pos_var', " + retCode);
                return retCode;
            }
            // ObscuredFloat cannot be passed by ref to ReadFloat. Each float therefore goes
            // through a temporary and is assigned only after a successful read.
            float tmp_on_read_2 = 0;
            if((retCode = reader.ReadFloat(ref tmp_on_read_2)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_AddAttackIntentionCircle.radius', " + retCode);
                return retCode;
            }
            radius = tmp_on_read_2;
            float tmp_on_read_3 = 0;
            if((retCode = reader.ReadFloat(ref tmp_on_read_3)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_AddAttackIntentionCircle.ttl', " + retCode);
                return retCode;
            }
            ttl = tmp_on_read_3;
            return retCode;
        }
        /// <summary>
        /// Counts the four fields this class adds. write passes this number to BeginArray.
        /// </summary>
        public override int getFieldsCount() { return 4; }
    }
}

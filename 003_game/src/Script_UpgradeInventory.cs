/*
 * Stores one unsigned slot count, slots, for a ScriptBase step, with reset, copy, clone and
 * serialization. slots is written after the base fields as a 32-bit unsigned value, and it is read
 * back in the same position.
 */
namespace game {
    using CodeStage.AntiCheat.ObscuredTypes;
    using UnityEngine;
    using BansheeGz.BGDatabase;
    public class Script_UpgradeInventory : ScriptBase, IMetaStruct {
        /// <summary>
        /// A uint, so it cannot be negative. It is written with WriteU32 and read with ReadU32 to
        /// match, and its default of 0 appears here and in reset.
        /// </summary>
        public uint slots = 0;
        public Script_UpgradeInventory() { }
        public static uint STATIC_CLASS_ID = 8069150u;
        public uint CLASS_ID() { return 8069150; }
        public string CLASS_NAME() { return "Script_UpgradeInventory"; }
        /// <summary>
        /// Hides ScriptBase.reset with new, so only a reference of this type reaches it.
        /// </summary>
        new public void reset() {
            base.reset();
            slots = 0;
        }
        public override void copy(IMetaStruct other) { copyFrom((Script_UpgradeInventory)other); }
        /// <summary>
        /// Resets, copies base state, then copies slots by value.
        /// </summary>
        new public void copyFrom(Script_UpgradeInventory other) {
            reset();
            base.copyFrom(other);
            slots = other.slots;
        }
        public override IMetaStruct clone() { Script_UpgradeInventory ret = new Script_UpgradeInventory(); ret.copy(this); return ret; }
        public override MetaIoError write(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = writer.BeginArray(getFieldsCount());
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = writeFields(writer);
            if(retCode != MetaIoError.Ok) { return retCode; }
            return writer.EndArray();
        }
        /// <summary>
        /// Writes the base fields first, then slots. Each write stops at the first code that is not
        /// Ok.
        /// </summary>
        public override MetaIoError writeFields(IDataWriter writer) {
            MetaIoError retCode = MetaIoError.Ok;
            if((retCode = base.writeFields(writer)) != MetaIoError.Ok) { return retCode; }
            if((retCode = writer.WriteU32(slots)) != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError read(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            retCode = reader.BeginArray();
            // ReadEmpty is reported as RedEmptyArray, and other errors are returned unchanged.
            if(retCode != MetaIoError.Ok) { return retCode == MetaIoError.ReadEmpty ? MetaIoError.RedEmptyArray : retCode; }
            retCode = readFields(reader);
            if(retCode != MetaIoError.Ok) { return retCode; }
            retCode = reader.EndArray();
            if(retCode != MetaIoError.Ok) { return retCode; }
            return retCode;
        }
        public override MetaIoError readFields(IDataReader reader) {
            MetaIoError retCode = MetaIoError.Ok;
            // Clears to defaults first, then reads slots by ref directly into the field, since it
            // is a plain uint. A failure is logged with the qualified field name.
            reset();
            if((retCode = base.readFields(reader)) != MetaIoError.Ok) { return retCode; }
            if((retCode = reader.ReadU32(ref slots)) != MetaIoError.Ok) {
                MetaHelper.LogError("Failed read 'Script_UpgradeInventory.slots', " + retCode);
                return retCode;
            }
            return retCode;
        }
        /// <summary>
        /// One own field: slots.
        /// </summary>
        public override int getFieldsCount() { return 1; }
    }
}

/*
 * Defines a script node holding one EnumItemList value, defaulting to INVENTORY, with the same
 * reset, copy, clone and array-wrapped serialization pattern as the other ScriptBase nodes. The
 * enum travels as a signed 32-bit integer after the base fields, and readFields reads that integer
 * and casts it back.
 */
namespace game {
    public class Script_CraftUIIsActive : ScriptBase, game.IMetaStruct {
        public EnumItemList type = EnumItemList.INVENTORY;
        public static uint STATIC_CLASS_ID = 52648202;
        public uint CLASS_ID() { return 52648202; }
        public string CLASS_NAME() { return "Script_CraftUIIsActive"; }
        public new void reset() {
            base.reset();
            type = EnumItemList.INVENTORY;
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_CraftUIIsActive)other);
        }

        public void copyFrom(Script_CraftUIIsActive other) {
            reset();
            base.copyFrom(other);
            // An enum value is copied by assignment; nothing else is shared between the two
            // instances.
            type = other.type;
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_CraftUIIsActive();
            _inst.copy(this);
            return _inst;
        }
        public override game.MetaIoError write(game.IDataWriter writer) {
            var _err = writer.BeginArray(getFieldsCount());
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = writeFields(writer);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return writer.EndArray();
        }
        public override game.MetaIoError writeFields(game.IDataWriter writer) {
            var _err = game.MetaIoError.NO_ERROR;
            _err = base.writeFields(writer);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            // Written as its underlying int value, so readers see the stored number, not a member
            // name.
            _err = writer.WriteI32((int)type);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }
        public override game.MetaIoError read(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            _err = reader.BeginArray();
            if (_err != MetaIoError.NO_ERROR) return _err == MetaIoError.INVALID_STRUCT_TYPE ? MetaIoError.INVALID_CLASS_STRUCT : _err;
            _err = readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.EndArray();
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }

        public override game.MetaIoError readFields(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            // Reset first, so a failed base read leaves type at INVENTORY.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            int _type = 0;
            _err = reader.ReadI32(ref _type);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_CraftUIIsActive.type', " + _err); return _err; }
            // The cast does no checking, so an integer with no matching EnumItemList member is
            // kept as is rather than rejected.
            type = (EnumItemList)_type;
            return _err;
        }
        public override int getFieldsCount() { return 1; }
    }
}

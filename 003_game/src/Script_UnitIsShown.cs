/*
 * Defines a script node that carries one unsigned proto_id on top of whatever ScriptBase holds,
 * and gives it reset, deep copy, clone and matching serialization through IDataWriter and
 * IDataReader. write wraps writeFields in an array, and writeFields emits the base fields first
 * and then proto_id. read and readFields consume that layout in the same order, so any change to
 * one side must be made to the other.
 */
namespace game {
    public class Script_UnitIsShown : ScriptBase, game.IMetaStruct {
        public uint proto_id = 0;
        public static uint STATIC_CLASS_ID = 23949680;
        public uint CLASS_ID() { return 23949680; }
        public string CLASS_NAME() { return "Script_UnitIsShown"; }
        /// <summary>
        /// Declared with new, so this reset runs only when called through a Script_UnitIsShown
        /// reference; copyFrom and readFields both call it that way before filling fields.
        /// </summary>
        public new void reset() {
            base.reset();
            proto_id = 0;
        }

        public override void copy(game.IMetaStruct other) {
            // The cast throws if other is a different struct type, so copy only accepts another
            // Script_UnitIsShown.
            copyFrom((Script_UnitIsShown)other);
        }

        public void copyFrom(Script_UnitIsShown other) {
            reset();
            base.copyFrom(other);
            proto_id = other.proto_id;
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_UnitIsShown();
            _inst.copy(this);
            return _inst;
        }
        public override game.MetaIoError write(game.IDataWriter writer) {
            // The outer array is opened with getFieldsCount(), the value this class reports,
            // before writeFields emits base and own fields.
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
            _err = writer.WriteU32(proto_id);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }
        public override game.MetaIoError read(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            _err = reader.BeginArray();
            // A struct-type mismatch at the opening array is reported as INVALID_CLASS_STRUCT; any
            // other error passes through unchanged.
            if (_err != MetaIoError.NO_ERROR) return _err == MetaIoError.INVALID_STRUCT_TYPE ? MetaIoError.INVALID_CLASS_STRUCT : _err;
            _err = readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.EndArray();
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }

        public override game.MetaIoError readFields(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            // Resetting first means that if the base read fails, proto_id still holds 0 rather
            // than a previous value.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.ReadU32(ref proto_id);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_UnitIsShown.proto_id', " + _err); return _err; }
            return _err;
        }
        public override int getFieldsCount() { return 1; }
    }
}

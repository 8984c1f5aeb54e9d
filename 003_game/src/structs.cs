/*
 * Declares five script nodes: a stats event with a name string and a list of EnumStatsProvider
 * values, a dungeon completion check with dungeon and stars, a level completion check with dungeon
 * and level, and a gate check with a gate number. All share one cycle: reset restores defaults,
 * copyFrom resets and then copies base and own fields, clone goes through copy, and write and read
 * wrap writeFields and readFields in an array. Own fields follow the base fields in declaration
 * order in both directions, so writer and reader must stay in step. readFields logs a failed field
 * with its path before returning the error.
 */
using System;
using System.Collections.Generic;

namespace game {
    public class Script_StatsEvent : ScriptBase, game.IMetaStruct {
        public System.String evt = System.String.Empty;
        public System.Collections.Generic.List<EnumStatsProvider> providers = new List<EnumStatsProvider>();
        public static uint STATIC_CLASS_ID = 11914530;
        public uint CLASS_ID() { return 11914530; }
        public string CLASS_NAME() { return "Script_StatsEvent"; }
        public new void reset() {
            base.reset();
            evt = System.String.Empty;
            // Clear always runs after the null check, so an existing providers list is emptied in
            // place.
            if(providers ==null ) providers = new List<EnumStatsProvider>(); providers.Clear();
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_StatsEvent)other);
        }

        public void copyFrom(Script_StatsEvent other) {
            reset();
            base.copyFrom(other);
            // Strings are immutable, so sharing the reference is enough.
            evt = other.evt;
            // Providers are appended one by one into this instance's own list; a null list on
            // other leaves it empty.
            for(int __i=0;other.providers!=null && __i<other.providers.Count;++__i){
                providers.Add(other.providers[__i]);
            }
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_StatsEvent();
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
            // evt is written before the providers array, the order readFields expects.
            _err = writer.WriteString(evt);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            // A null providers list is written as an empty array and the loop skips it.
            _err = writer.BeginArray(providers!=null?providers.Count:0);
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            for(int __i=0;providers!=null && __i<providers.Count;++__i){
                // Each provider is written as its int value.
                _err = writer.WriteI32((int)providers[__i]);
                if(_err != game.MetaIoError.NO_ERROR) return _err;
            }
            _err = writer.EndArray();
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }
        public override game.MetaIoError read(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            _err = reader.BeginArray();
            // A struct-type mismatch at the opening array becomes INVALID_CLASS_STRUCT; other
            // errors pass through unchanged.
            if (_err != MetaIoError.NO_ERROR) return _err == MetaIoError.INVALID_STRUCT_TYPE ? MetaIoError.INVALID_CLASS_STRUCT : _err;
            _err = readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.EndArray();
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }

        public override game.MetaIoError readFields(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            // Reset first, so if reading evt fails the providers list stays empty.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.ReadString(ref evt);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_StatsEvent.evt', " + _err); return _err; }
            {
                _err = reader.BeginArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_StatsEvent.providers.BeginArray', " + _err); return _err; }
                int __size = 0;
                // A GetArraySize failure returns without a log entry.
                _err = reader.GetArraySize(ref __size);
                if (_err != game.MetaIoError.NO_ERROR) return _err;
                // Capacity only grows; a zero or negative size adds no elements because the loop
                // test fails at once.
                if(providers.Capacity<__size) providers.Capacity = __size;
                while(__size-- > 0) {
                    EnumStatsProvider _val = (EnumStatsProvider)0;
                    int _val_tmp = 0;
                    // The raw int is read into a temporary and then cast; the cast keeps values
                    // that match no EnumStatsProvider member.
                    _err = reader.ReadI32(ref _val_tmp);
                    if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_StatsEvent.providers.[]', " + _err); return _err; }
                    _val = (EnumStatsProvider)_val_tmp;
                    providers.Add(_val);
                }
                _err = reader.EndArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_StatsEvent.providers.EndArray', " + _err); return _err; }
            }
            return _err;
        }
        public override int getFieldsCount() { return 2; }
    }
    public class Script_DungeonIsComplete : ScriptBase, game.IMetaStruct {
        public uint dungeon = 0;
        /// <summary>
        /// stars starts at 1 and reset restores 1, while dungeon starts at 0.
        /// </summary>
        public uint stars = 1;
        public static uint STATIC_CLASS_ID = 13019338;
        public uint CLASS_ID() { return 13019338; }
        public string CLASS_NAME() { return "Script_DungeonIsComplete"; }
        public new void reset() {
            base.reset();
            dungeon = 0;
            stars = 1;
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_DungeonIsComplete)other);
        }

        public void copyFrom(Script_DungeonIsComplete other) {
            reset();
            base.copyFrom(other);
            dungeon = other.dungeon;
            stars = other.stars;
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_DungeonIsComplete();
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
            _err = writer.WriteU32(dungeon);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            // stars follows dungeon; readFields reads them in the same order.
            _err = writer.WriteU32(stars);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }
        public override game.MetaIoError read(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            _err = reader.BeginArray();
            // A struct-type mismatch becomes INVALID_CLASS_STRUCT; other errors pass through
            // unchanged.
            if (_err != MetaIoError.NO_ERROR) return _err == MetaIoError.INVALID_STRUCT_TYPE ? MetaIoError.INVALID_CLASS_STRUCT : _err;
            _err = readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.EndArray();
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            return _err;
        }

        public override game.MetaIoError readFields(game.IDataReader reader) {
            var _err = game.MetaIoError.NO_ERROR;
            // Reset first: if the dungeon read fails, the method returns before stars is read, so
            // stars keeps the reset value 1.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.ReadU32(ref dungeon);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_DungeonIsComplete.dungeon', " + _err); return _err; }
            _err = reader.ReadU32(ref stars);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_DungeonIsComplete.stars', " + _err); return _err; }
            return _err;
        }
        /// <summary>
        /// Reports two own fields, the count write passes to BeginArray.
        /// </summary>
        public override int getFieldsCount() { return 2; }
    }
    public class Script_LevelIsComplete : ScriptBase, game.IMetaStruct {
        public uint dungeon = 0;
        /// <summary>
        /// Same two-U32 layout as Script_DungeonIsComplete, but the second field is level, which
        /// defaults to 0 rather than 1.
        /// </summary>
        public uint level = 0;
        public static uint STATIC_CLASS_ID = 9917974;
        public uint CLASS_ID() { return 9917974; }
        public string CLASS_NAME() { return "Script_LevelIsComplete"; }
        public new void reset() {
            base.reset();
            dungeon = 0;
            level = 0;
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_LevelIsComplete)other);
        }

        public void copyFrom(Script_LevelIsComplete other) {
            reset();
            base.copyFrom(other);
            dungeon = other.dungeon;
            level = other.level;
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_LevelIsComplete();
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
            _err = writer.WriteU32(dungeon);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            // level follows dungeon, matching the read order.
            _err = writer.WriteU32(level);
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
            // Reset first, so a failed dungeon read leaves level at 0.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.ReadU32(ref dungeon);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_LevelIsComplete.dungeon', " + _err); return _err; }
            _err = reader.ReadU32(ref level);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_LevelIsComplete.level', " + _err); return _err; }
            return _err;
        }
        public override int getFieldsCount() { return 2; }
    }
    public class Script_GateIsOpen : ScriptBase, game.IMetaStruct {
        /// <summary>
        /// gate is the only own field; it defaults to 0 and travels as one U32 after the base
        /// fields.
        /// </summary>
        public uint gate = 0;
        public static uint STATIC_CLASS_ID = 260955223;
        public uint CLASS_ID() { return 260955223; }
        public string CLASS_NAME() { return "Script_GateIsOpen"; }
        public new void reset() {
            base.reset();
            gate = 0;
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_GateIsOpen)other);
        }

        public void copyFrom(Script_GateIsOpen other) {
            reset();
            base.copyFrom(other);
            gate = other.gate;
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_GateIsOpen();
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
            _err = writer.WriteU32(gate);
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
            // Reset first, so a failed base read leaves gate at 0.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            _err = reader.ReadU32(ref gate);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_GateIsOpen.gate', " + _err); return _err; }
            return _err;
        }
        /// <summary>
        /// Reports one own field, the count write passes to BeginArray.
        /// </summary>
        public override int getFieldsCount() { return 1; }
    }
}

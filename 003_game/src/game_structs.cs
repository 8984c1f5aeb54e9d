/*
 * Declares three script nodes that list string entries: one names assets to load asynchronously
 * together with an unload flag and a ConfTarget, one names assets to unload, and one names DLCs to
 * preload with a local_network flag. Each follows the same cycle: reset restores defaults and
 * empties the list in place, copyFrom resets and then copies base and own fields, clone builds a
 * fresh instance through copy, and write and read wrap writeFields and readFields in an array. Own
 * fields go out and come back in declaration order after the base fields, each list as a nested
 * array of strings, so reader and writer order must stay matched.
 */
using System;
using System.Collections.Generic;

namespace game {
    public class Script_AsyncLoadAssets : ScriptBase, game.IMetaStruct {
        public System.Collections.Generic.List<System.String> assets = new List<string>();
        /// <summary>
        /// A uint that starts at 1 and is restored to 1 by reset; it is serialized as U32 between
        /// the assets array and target.
        /// </summary>
        public uint unload_on_defer = 1;
        public ConfTarget target = default(ConfTarget);
        public static uint STATIC_CLASS_ID = 152752328;
        public uint CLASS_ID() { return 152752328; }
        public string CLASS_NAME() { return "Script_AsyncLoadAssets"; }
        public new void reset() {
            base.reset();
            // Only the null check is conditional; Clear always runs, so an existing list is
            // emptied in place and any other holder of the same list sees it emptied too.
            if(assets ==null ) assets = new List<string>(); assets.Clear();
            unload_on_defer = 1;
            // The target goes through its own reset and then has its type forced to
            // EnumTargetType.NONE, so after reset the type is NONE whatever ConfTarget.reset
            // leaves.
            target.reset();
            target.type = EnumTargetType.NONE;
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_AsyncLoadAssets)other);
        }

        /// <summary>
        /// Resetting first means the result holds only other's entries instead of appending to old
        /// ones; strings are added one by one into this instance's own list, so later changes to
        /// either list do not reach the other, and a null list on other leaves this one empty.
        /// </summary>
        public void copyFrom(Script_AsyncLoadAssets other) {
            reset();
            base.copyFrom(other);
            for(int __i=0;other.assets!=null && __i<other.assets.Count;++__i){
                assets.Add(other.assets[__i]);
            }
            unload_on_defer = other.unload_on_defer;
            // target is filled through ConfTarget.copyFrom rather than assigned.
            target.copyFrom(other.target);
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_AsyncLoadAssets();
            _inst.copy(this);
            return _inst;
        }
        public override game.MetaIoError write(game.IDataWriter writer) {
            // The outer array is opened with getFieldsCount(), the value this class reports;
            // writeFields then writes base fields followed by this class's fields.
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
            // A null list is written as an array of size 0, and the loop condition skips it, so
            // writing never dereferences null.
            _err = writer.BeginArray(assets!=null?assets.Count:0);
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            for(int __i=0;assets!=null && __i<assets.Count;++__i){
                _err = writer.WriteString(assets[__i]);
                if(_err != game.MetaIoError.NO_ERROR) return _err;
            }
            _err = writer.EndArray();
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            _err = writer.WriteU32(unload_on_defer);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            // The target serializes itself through its own write, and readFields reads it back
            // with target.read at the same position.
            _err = target.write(writer);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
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
            // Reset runs before reading, so on a failure partway through, fields after the failure
            // point keep their defaults while assets keeps whatever entries were read before it.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            {
                _err = reader.BeginArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncLoadAssets.assets.BeginArray', " + _err); return _err; }
                int __size = 0;
                // A GetArraySize failure returns without a log entry, unlike the other read steps
                // here.
                _err = reader.GetArraySize(ref __size);
                if (_err != game.MetaIoError.NO_ERROR) return _err;
                // Capacity only grows, which avoids repeated reallocation while adding; a zero or
                // negative size neither changes capacity nor enters the loop.
                if(assets.Capacity<__size) assets.Capacity = __size;
                // Post-decrement runs the body exactly __size times: for a size of 3 the test sees
                // 3, 2 and 1, then stops at 0.
                while(__size-- > 0) {
                    string _val = System.String.Empty;
                    _err = reader.ReadString(ref _val);
                    if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncLoadAssets.assets.[]', " + _err); return _err; }
                    assets.Add(_val);
                }
                _err = reader.EndArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncLoadAssets.assets.EndArray', " + _err); return _err; }
            }
            // Read from the same slot write used: after the assets array and before target.
            _err = reader.ReadU32(ref unload_on_defer);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncLoadAssets.unload_on_defer', " + _err); return _err; }
            _err = target.read(reader);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncLoadAssets.target', " + _err); return _err; }
            return _err;
        }
        public override int getFieldsCount() { return 3; }
    }

    /// <summary>
    /// Carries only the assets list on top of ScriptBase, with the same reset, copy and array
    /// serialization as Script_AsyncLoadAssets but no flag and no target.
    /// </summary>
    public class Script_UnloadAssets : ScriptBase, game.IMetaStruct {
        public System.Collections.Generic.List<System.String> assets = new List<string>();
        public static uint STATIC_CLASS_ID = 133332972;
        public uint CLASS_ID() { return 133332972; }
        public string CLASS_NAME() { return "Script_UnloadAssets"; }
        public new void reset() {
            base.reset();
            // Clear always runs after the null check, emptying the existing list in place.
            if(assets ==null ) assets = new List<string>(); assets.Clear();
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_UnloadAssets)other);
        }

        public void copyFrom(Script_UnloadAssets other) {
            reset();
            base.copyFrom(other);
            for(int __i=0;other.assets!=null && __i<other.assets.Count;++__i){
                assets.Add(other.assets[__i]);
            }
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_UnloadAssets();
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
            // A null list is written as an empty array and the loop skips it.
            _err = writer.BeginArray(assets!=null?assets.Count:0);
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            for(int __i=0;assets!=null && __i<assets.Count;++__i){
                _err = writer.WriteString(assets[__i]);
                if(_err != game.MetaIoError.NO_ERROR) return _err;
            }
            _err = writer.EndArray();
            if(_err != game.MetaIoError.NO_ERROR) return _err;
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
            // Reset empties assets first, so entries read here are never appended to old ones.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            {
                _err = reader.BeginArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_UnloadAssets.assets.BeginArray', " + _err); return _err; }
                int __size = 0;
                _err = reader.GetArraySize(ref __size);
                if (_err != game.MetaIoError.NO_ERROR) return _err;
                // Capacity is raised only when the incoming size is larger; a size of 0 or below
                // adds nothing.
                if(assets.Capacity<__size) assets.Capacity = __size;
                while(__size-- > 0) {
                    string _val = System.String.Empty;
                    _err = reader.ReadString(ref _val);
                    if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_UnloadAssets.assets.[]', " + _err); return _err; }
                    assets.Add(_val);
                }
                _err = reader.EndArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_UnloadAssets.assets.EndArray', " + _err); return _err; }
            }
            return _err;
        }
        /// <summary>
        /// Reports one own field, the count write passes to BeginArray.
        /// </summary>
        public override int getFieldsCount() { return 1; }
    }

    public class Script_AsyncPreloadDLCs : ScriptBase, game.IMetaStruct {
        public System.Collections.Generic.List<System.String> dlcs = new List<string>();
        /// <summary>
        /// A uint that defaults to 1 and is reset to 1; it is written as U32 right after the dlcs
        /// array.
        /// </summary>
        public uint local_network = 1;
        public static uint STATIC_CLASS_ID = 139553271;
        public uint CLASS_ID() { return 139553271; }
        public string CLASS_NAME() { return "Script_AsyncPreloadDLCs"; }
        public new void reset() {
            base.reset();
            // Clear always runs, so a list shared with other code is emptied in place.
            if(dlcs ==null ) dlcs = new List<string>(); dlcs.Clear();
            local_network = 1;
        }

        public override void copy(game.IMetaStruct other) {
            copyFrom((Script_AsyncPreloadDLCs)other);
        }

        public void copyFrom(Script_AsyncPreloadDLCs other) {
            reset();
            base.copyFrom(other);
            // Each entry is appended to this instance's own list; a null dlcs on other leaves it
            // empty.
            for(int __i=0;other.dlcs!=null && __i<other.dlcs.Count;++__i){
                dlcs.Add(other.dlcs[__i]);
            }
            local_network = other.local_network;
        }
        public override game.IMetaStruct clone() {
            var _inst = new Script_AsyncPreloadDLCs();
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
            // A null dlcs list goes out as an empty array, keeping the layout readable.
            _err = writer.BeginArray(dlcs!=null?dlcs.Count:0);
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            for(int __i=0;dlcs!=null && __i<dlcs.Count;++__i){
                _err = writer.WriteString(dlcs[__i]);
                if(_err != game.MetaIoError.NO_ERROR) return _err;
            }
            _err = writer.EndArray();
            if(_err != game.MetaIoError.NO_ERROR) return _err;
            _err = writer.WriteU32(local_network);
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
            // Reset first, so a failed read leaves local_network at 1 unless its own read was
            // reached.
            reset();
            _err = base.readFields(reader);
            if (_err != game.MetaIoError.NO_ERROR) return _err;
            {
                _err = reader.BeginArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncPreloadDLCs.dlcs.BeginArray', " + _err); return _err; }
                int __size = 0;
                _err = reader.GetArraySize(ref __size);
                if (_err != game.MetaIoError.NO_ERROR) return _err;
                // Only grows capacity; a zero or negative size skips both the resize and the loop.
                if(dlcs.Capacity<__size) dlcs.Capacity = __size;
                while(__size-- > 0) {
                    string _val = System.String.Empty;
                    _err = reader.ReadString(ref _val);
                    if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncPreloadDLCs.dlcs.[]', " + _err); return _err; }
                    dlcs.Add(_val);
                }
                _err = reader.EndArray();
                if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncPreloadDLCs.dlcs.EndArray', " + _err); return _err; }
            }
            // Read after the dlcs array, mirroring writeFields.
            _err = reader.ReadU32(ref local_network);
            if (_err != game.MetaIoError.NO_ERROR) { MetaHelper.LogError("Failed read 'Script_AsyncPreloadDLCs.local_network', " + _err); return _err; }
            return _err;
        }
        public override int getFieldsCount() { return 2; }
    }
}

/*
 * Holds a response made of three lists, DataPlayer, DataItem and DataBooster elements, and writes
 * or reads it as an outer three-entry array. Each entry is a nested array with a length followed
 * by the elements, and each element writes and reads itself. reset empties the lists while keeping
 * the same list objects. copyFrom deep-copies every element through its own copyFrom, and clone
 * does the same through copy. On read, players and equip_players are required, while a missing
 * boosters array is accepted and leaves boosters empty.
 */
using System.Collections.Generic;
using System;

namespace game {
    public class RPC_RSP_GET_ONLINE_PLAYERS_INFO : IMetaStruct {
        public static uint STATIC_CLASS_ID = 255971555;

        /// <summary>
        /// The lists are created at construction. reset and copyFrom reuse these instances and only
        /// recreate a list after it has been set to null.
        /// </summary>
        public List<DataPlayer> players = new List<DataPlayer>();
        public List<DataItem> equip_players = new List<DataItem>();
        public List<DataBooster> boosters = new List<DataBooster>();

        public RPC_RSP_GET_ONLINE_PLAYERS_INFO () {
        }

        public uint CLASS_ID() { return 255971555; }
        public string CLASS_NAME () { return "RPC_RSP_GET_ONLINE_PLAYERS_INFO"; }

        public void reset() {
            // Clearing instead of reallocating keeps each list's capacity for the next read, and
            // recreating a list after it was set to null means later code can index or add without
            // a null check.
            if(players == null) {
                players = new List<DataPlayer>();
            }
            players.Clear();

            if(equip_players == null) {
                equip_players = new List<DataItem>();
            }
            equip_players.Clear();

            if(boosters == null) {
                boosters = new List<DataBooster>();
            }
            boosters.Clear();
        }

        public virtual void copy (IMetaStruct other) {
            // The cast accepts only this response type; any other IMetaStruct throws
            // InvalidCastException.
            copyFrom ((RPC_RSP_GET_ONLINE_PLAYERS_INFO)other);
        }

        public void copyFrom (RPC_RSP_GET_ONLINE_PLAYERS_INFO other) {
            reset();
			// This is a deep copy: each element is copied into a new DataPlayer, DataItem or
			// DataBooster, so later changes to the source lists or their elements do not show up
			// here. A null source list copies as empty.
			for(int PlayersIdx = 0; other.players != null && PlayersIdx < other.players.Count; PlayersIdx++) {
                var item = new DataPlayer();
                item.copyFrom(other.players[PlayersIdx]);
                players.Add(item);
            }

			for(int EquipPlayersIdx = 0; other.equip_players != null && EquipPlayersIdx < other.equip_players.Count; EquipPlayersIdx++) {
                var item = new DataItem();
                item.copyFrom(other.equip_players[EquipPlayersIdx]);
                equip_players.Add(item);
            }

			for(int BoostersIdx = 0; other.boosters != null && BoostersIdx < other.boosters.Count; BoostersIdx++) {
                var item = new DataBooster();
                item.copyFrom(other.boosters[BoostersIdx]);
                boosters.Add(item);
            }
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_RSP_GET_ONLINE_PLAYERS_INFO();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // The outer array length is 3, one nested array per list, not the total number of
            // elements.
            err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NO_ERROR) {
                return err;
            }

            err = writeFields(writer);
            if(err != MetaIoError.NO_ERROR) {
                return err;
            }

            err = writer.EndArray();
            if(err != MetaIoError.NO_ERROR) {
                return err;
            }

            return err;
        }

        public virtual MetaIoError writeFields (IDataWriter writer) {
            MetaIoError err = MetaIoError.NO_ERROR;

            // A null list is written as an empty nested array, so the reader always finds three
            // arrays and gets an empty list back.
            err = writer.BeginArray(players == null ? 0 : players.Count);
            if(err != MetaIoError.NO_ERROR){
                return err;
            }

            for(int _idx = 0; players != null && _idx < players.Count; _idx++) {
                // Each element writes itself. The first element that fails stops the whole write
                // and leaves the stream partly written.
                if((err = players[_idx].write(writer)) != MetaIoError.NO_ERROR) {
                    return err;
                }
            }

            err = writer.EndArray();
            if(err != MetaIoError.NO_ERROR) {
                return err;
            }
            err = writer.BeginArray(equip_players == null ? 0 : equip_players.Count);
            if(err != MetaIoError.NO_ERROR){
                return err;
            }

            for(int _idx = 0; equip_players != null && _idx < equip_players.Count; _idx++) {
                if((err = equip_players[_idx].write(writer)) != MetaIoError.NO_ERROR) {
                    return err;
                }
            }

            err = writer.EndArray();
            if(err != MetaIoError.NO_ERROR) {
                return err;
            }
            err = writer.BeginArray(boosters == null ? 0 : boosters.Count);
            if(err != MetaIoError.NO_ERROR){
                return err;
            }

            for(int _idx = 0; boosters != null && _idx < boosters.Count; _idx++) {
                if((err = boosters[_idx].write(writer)) != MetaIoError.NO_ERROR) {
                    return err;
                }
            }

            err = writer.EndArray();
            if(err != MetaIoError.NO_ERROR) {
                return err;
            }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;

            // container init
            err = reader.BeginArray();
            if (err != MetaIoError.NO_ERROR)
            {
                // INCOMATIBLE_DATA at the outer container is reported as CORRUPTED_DATA; other
                // errors pass through.
                if (err != MetaIoError.INCOMATIBLE_DATA) return err; else return MetaIoError.CORRUPTED_DATA;
            }

            err = readFields (reader);
            if (err != MetaIoError.NO_ERROR)
            {
                return err;
            }

            // container end
            err = reader.EndArray();
            if (err != MetaIoError.NO_ERROR)
            {
                return err;
            }

            return err;
        }

        public virtual MetaIoError readFields (IDataReader reader)
        {
            MetaIoError err = MetaIoError.NO_ERROR;
            // reset empties all three lists first, so reading into a reused object replaces the
            // lists rather than adding to them.
            reset ();
            // readFromField players
            if((err = reader.BeginArray()) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.players.BeginArray', " + err);
                return err;
            }

            int _sz_players = 0;
            // The element count comes from the reader after BeginArray. A failure here returns
            // without a log line, unlike the other steps in this method.
            err = reader.GetArraySize(out _sz_players);
            if (err != MetaIoError.NO_ERROR)
            {
                return err;
            }

            // reserve container size
            if (players.Capacity < _sz_players)
            {
                // Pre-sizing avoids repeated growth while adding, and it only ever raises
                // capacity. With _sz_players = 3 and capacity 0, capacity becomes 3 and the loop
                // below runs three times.
                players.Capacity = _sz_players;
            }

            // The size variable itself is the loop counter, counting down 3, 2, 1 to zero. A size
            // of 0 or less reads no elements.
            for(; _sz_players > 0; --_sz_players) {
                var _item_players = new DataPlayer();
                // A failed element aborts the whole read, and elements read before it stay in
                // players.
                if((err = _item_players.read(reader)) != MetaIoError.NO_ERROR) {
                    MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.players.[]', " + err);
                    return err;
                }
                players.Add(_item_players);

            }
            // Each list's array is closed before the next is opened, matching the nesting that
            // writeFields produces.
            if((err = reader.EndArray()) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.players.EndArray', " + err);
                return err;
            }
            // readFromField equip_players
            if((err = reader.BeginArray()) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.equip_players.BeginArray', " + err);
                return err;
            }

            int _sz_equip_players = 0;
            err = reader.GetArraySize(out _sz_equip_players);
            if (err != MetaIoError.NO_ERROR)
            {
                return err;
            }

            // reserve container size
            if (equip_players.Capacity < _sz_equip_players)
            {
                equip_players.Capacity = _sz_equip_players;
            }

            // This is the same size-driven loop as for players. equip_players is required, so any
            // error here or in its BeginArray fails the read.
            for(; _sz_equip_players > 0; --_sz_equip_players) {
                var _item_equip_players = new DataItem();
                if((err = _item_equip_players.read(reader)) != MetaIoError.NO_ERROR) {
                    MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.equip_players.[]', " + err);
                    return err;
                }
                equip_players.Add(_item_equip_players);

            }
            if((err = reader.EndArray()) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.equip_players.EndArray', " + err);
                return err;
            }
            // optional field boosters
            if((err = reader.BeginArray()) != MetaIoError.NO_ERROR) {
                // boosters is optional: if its array is absent, the read succeeds with boosters
                // still empty from reset. As it is the last field, returning early skips nothing.
                if(err == MetaIoError.FIELD_NOT_FOUND) {
                    // field not found
                    MetaHelper.LogWarn("Missing optional field'RPC_RSP_GET_ONLINE_PLAYERS_INFO.boosters.BeginArray'");
                    return MetaIoError.NO_ERROR;
                } else {
                    // another error
                    MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.boosters.BeginArray', " + err);
                    return err;
                }
            }

            int _sz_boosters = 0;
            err = reader.GetArraySize(out _sz_boosters);
            if (err != MetaIoError.NO_ERROR)
            {
                return err;
            }

            // reserve container size
            if (boosters.Capacity < _sz_boosters)
            {
                boosters.Capacity = _sz_boosters;
            }

            // Elements are added in stream order, so boosters keeps the order in which the writer
            // sent them.
            for(; _sz_boosters > 0; --_sz_boosters) {
                var _item_boosters = new DataBooster();
                if((err = _item_boosters.read(reader)) != MetaIoError.NO_ERROR) {
                    MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.boosters.[]', " + err);
                    return err;
                }
                boosters.Add(_item_boosters);

            }
            if((err = reader.EndArray()) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_GET_ONLINE_PLAYERS_INFO.boosters.EndArray', " + err);
                return err;
            }
            return err;
        }

        public virtual int getFieldsCount () {
            // This counts the three lists, not the elements inside them.
            return 3;
        }
    }
}



//endof RPC_RSP_GET_ONLINE_PLAYERS_INFO

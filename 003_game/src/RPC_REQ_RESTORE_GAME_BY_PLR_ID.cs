/*
 * Holds a request made of a ticket string and a uint restore_plr_id, and writes or reads them as a
 * two-entry positional array. write and read each wrap the field-level methods in array begin and
 * end calls. readFields clears the object first, then reads ticket and restore_plr_id in the same
 * order writeFields wrote them. copyFrom resets and assigns both fields, and clone builds a new
 * instance through the virtual copy.
 */
namespace game {
    public class RPC_REQ_RESTORE_GAME_BY_PLR_ID : IMetaStruct {
        /// <summary>
        /// The number returned by CLASS_ID is written there as its own literal, so it does not
        /// follow changes to this field.
        /// </summary>
        public static uint STATIC_CLASS_ID = 258109983;

        public string ticket = string.Empty;
        public uint restore_plr_id;

        public RPC_REQ_RESTORE_GAME_BY_PLR_ID () {
        }

        public uint CLASS_ID() { return 258109983; }
        public string CLASS_NAME () { return "RPC_REQ_RESTORE_GAME_BY_PLR_ID"; }

        public void reset() {
            ticket = string.Empty;
            restore_plr_id = 0;
        }

        /// <summary>
        /// This only accepts an RPC_REQ_RESTORE_GAME_BY_PLR_ID; the cast throws
        /// InvalidCastException for other IMetaStruct types.
        /// </summary>
        public virtual void copy (IMetaStruct other) {
            copyFrom ((RPC_REQ_RESTORE_GAME_BY_PLR_ID)other);
        }

        public void copyFrom (RPC_REQ_RESTORE_GAME_BY_PLR_ID other) {
            reset();
            ticket = other.ticket;
            restore_plr_id = other.restore_plr_id;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_REQ_RESTORE_GAME_BY_PLR_ID();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // The header count is 2, one per value written in writeFields.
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

        /// <summary>
        /// The wire order is ticket, then restore_plr_id. readFields depends on this order because
        /// entries carry no names.
        /// </summary>
        public virtual MetaIoError writeFields (IDataWriter writer) {
            MetaIoError err = MetaIoError.NO_ERROR;

            if((err = writer.WriteString(ticket)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteU32(restore_plr_id)) != MetaIoError.NO_ERROR) {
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
                // At the outer container, INCOMATIBLE_DATA is turned into CORRUPTED_DATA, and any
                // other error is passed back unchanged.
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
            // Resetting first leaves defaults, an empty ticket and 0, in any field not reached
            // when an error cuts the read short.
            reset ();
            // readFromField ticket
            if((err = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_REQ_RESTORE_GAME_BY_PLR_ID.ticket', " + err);
                return err;
            }

            // readFromField restore_plr_id
            if((err = reader.ReadU32(ref this.restore_plr_id)) != MetaIoError.NO_ERROR) {
                // restore_plr_id is required. A missing or unreadable value logs an error and
                // fails the read, and the field stays 0.
                MetaHelper.LogError("Failed read 'RPC_REQ_RESTORE_GAME_BY_PLR_ID.restore_plr_id', " + err);
                return err;
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // The count must match writeFields; adding a field means updating this, writeFields,
            // readFields, reset and copyFrom together.
            return 2;
        }
    }
}



//endof RPC_REQ_RESTORE_GAME_BY_PLR_ID

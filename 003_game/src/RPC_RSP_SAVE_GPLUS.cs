/*
 * Holds a response made of two uints, error and old_player_id, and writes or reads them as a
 * two-entry positional array through IDataWriter and IDataReader. write and read each wrap the
 * field-level methods in array begin and end calls. readFields resets first and reads both values
 * as required fields, in the order writeFields wrote them. copyFrom and clone copy both values.
 */
namespace game {
    public class RPC_RSP_SAVE_GPLUS : IMetaStruct {
        /// <summary>
        /// CLASS_ID returns this number from its own literal, so the static and the method are
        /// independent.
        /// </summary>
        public static uint STATIC_CLASS_ID = 181489739;

        /// <summary>
        /// Here error is a plain uint written with WriteU32, not an EnumRpcError as in the restore
        /// response, so its values carry no type.
        /// </summary>
        public uint error;
        public uint old_player_id;

        public RPC_RSP_SAVE_GPLUS () {
        }

        public uint CLASS_ID() { return 181489739; }
        public string CLASS_NAME () { return "RPC_RSP_SAVE_GPLUS"; }

        public void reset() {
            error = 0;
            old_player_id = 0;
        }

        public virtual void copy (IMetaStruct other) {
            // The cast accepts only RPC_RSP_SAVE_GPLUS; other IMetaStruct types throw
            // InvalidCastException.
            copyFrom ((RPC_RSP_SAVE_GPLUS)other);
        }

        public void copyFrom (RPC_RSP_SAVE_GPLUS other) {
            // reset runs before the two assignments; since both fields are then overwritten, it
            // leaves no trace in the result.
            reset();
            error = other.error;
            old_player_id = other.old_player_id;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_RSP_SAVE_GPLUS();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // Count 2, one per WriteU32 in writeFields.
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
        /// The wire order is error, then old_player_id. Both are U32, so a swap on one side would
        /// not be detected when reading.
        /// </summary>
        public virtual MetaIoError writeFields (IDataWriter writer) {
            MetaIoError err = MetaIoError.NO_ERROR;

            if((err = writer.WriteU32(error)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteU32(old_player_id)) != MetaIoError.NO_ERROR) {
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
                // INCOMATIBLE_DATA at the outer container becomes CORRUPTED_DATA, and other errors
                // pass through.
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
            // Both fields go back to 0 first, so an early failure leaves zeros rather than older
            // values.
            reset ();
            // readFromField error
            if((err = reader.ReadU32(ref this.error)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_SAVE_GPLUS.error', " + err);
                return err;
            }

            // readFromField old_player_id
            if((err = reader.ReadU32(ref this.old_player_id)) != MetaIoError.NO_ERROR) {
                // old_player_id is required: a stream that holds only error fails here instead of
                // defaulting to 0.
                MetaHelper.LogError("Failed read 'RPC_RSP_SAVE_GPLUS.old_player_id', " + err);
                return err;
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // This must match the two writes in writeFields, because write uses it as the array
            // length.
            return 2;
        }
    }
}



//endof RPC_RSP_SAVE_GPLUS

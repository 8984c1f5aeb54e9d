/*
 * Holds a request with a ticket string, a limit and a rating, and turns it into or reads it from
 * an IDataWriter/IDataReader stream as an array of three positional entries. write wraps
 * writeFields in BeginArray/EndArray, and read wraps readFields the same way. readFields resets
 * the object, then fills it in the same order that writeFields emits. reset, copyFrom and clone
 * give value-copy behaviour: copyFrom resets and then assigns every field, and clone builds a new
 * instance through the virtual copy.
 */
namespace game {
    public class RPC_REQ_GET_ONLINE_PLAYERS_INFO : IMetaStruct {
        /// <summary>
        /// The type number is kept as a mutable static. CLASS_ID below returns the same number as
        /// its own literal, so changing one does not change the other.
        /// </summary>
        public static uint STATIC_CLASS_ID = 256296484;

        public string ticket = string.Empty;
        public uint limit;
        public uint rating;

        public RPC_REQ_GET_ONLINE_PLAYERS_INFO () {
        }

        public uint CLASS_ID() { return 256296484; }
        public string CLASS_NAME () { return "RPC_REQ_GET_ONLINE_PLAYERS_INFO"; }

        public void reset() {
            ticket = string.Empty;
            limit = 0;
            rating = 0;
        }

        /// <summary>
        /// The argument is cast to this exact type, so any other IMetaStruct throws
        /// InvalidCastException. A null argument gets through the cast and then fails on field
        /// access inside copyFrom.
        /// </summary>
        public virtual void copy (IMetaStruct other) {
            copyFrom ((RPC_REQ_GET_ONLINE_PLAYERS_INFO)other);
        }

        public void copyFrom (RPC_REQ_GET_ONLINE_PLAYERS_INFO other) {
            reset();
            ticket = other.ticket;
            limit = other.limit;
            rating = other.rating;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_REQ_GET_ONLINE_PLAYERS_INFO();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // The array header carries getFieldsCount, which is 3, so this count has to match the
            // number of writes in writeFields.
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
        /// The order here sets the wire layout: ticket, limit, rating. readFields reads by position
        /// in the same order, so reordering either side breaks decoding.
        /// </summary>
        public virtual MetaIoError writeFields (IDataWriter writer) {
            MetaIoError err = MetaIoError.NO_ERROR;

            if((err = writer.WriteString(ticket)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteU32(limit)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteU32(rating)) != MetaIoError.NO_ERROR) {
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
                // An INCOMATIBLE_DATA result on the outer container is reported as CORRUPTED_DATA.
                // Every other error passes through unchanged.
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
            // Clearing first means a failed read leaves the fields already read set and the rest
            // at their defaults, not at values from an earlier message.
            reset ();
            // readFromField ticket
            if((err = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_REQ_GET_ONLINE_PLAYERS_INFO.ticket', " + err);
                return err;
            }

            // readFromField limit
            if((err = reader.ReadU32(ref this.limit)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_REQ_GET_ONLINE_PLAYERS_INFO.limit', " + err);
                return err;
            }

            // optional field rating
            if((err = reader.ReadU32(ref this.rating)) != MetaIoError.NO_ERROR) {
                // If the stream has no rating entry, the read still succeeds and rating stays 0
                // from reset. Because rating is the last field, returning here skips nothing else.
                if(err == MetaIoError.FIELD_NOT_FOUND) {
                    // field not found
                    MetaHelper.LogWarn("Missing optional field'RPC_REQ_GET_ONLINE_PLAYERS_INFO.rating'");
                    return MetaIoError.NO_ERROR;
                } else {
                    // another error
                    MetaHelper.LogError("Failed read 'RPC_REQ_GET_ONLINE_PLAYERS_INFO.rating', " + err);
                    return err;
                }
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // This must equal the number of values writeFields emits, since write uses it as the
            // outer array length.
            return 3;
        }
    }
}



//endof RPC_REQ_GET_ONLINE_PLAYERS_INFO

/*
 * Holds a request that carries only a ticket string and writes it as a one-element array through
 * IDataWriter, reading it back through IDataReader. write and read wrap writeFields and readFields
 * in array begin and end calls. readFields resets before reading, and copy, copyFrom and clone
 * move the single field into another instance or a new one.
 */
namespace game {
    public class RPC_REQ_IS_MY_WORLD_BANNED : IMetaStruct {
        /// <summary>
        /// CLASS_ID returns the same value as a literal rather than reading this field, so the two
        /// are independent of each other.
        /// </summary>
        public static uint STATIC_CLASS_ID = 67502227;

        public string ticket = string.Empty;

        public RPC_REQ_IS_MY_WORLD_BANNED () {
        }

        public uint CLASS_ID() { return 67502227; }
        public string CLASS_NAME () { return "RPC_REQ_IS_MY_WORLD_BANNED"; }

        public void reset() {
            ticket = string.Empty;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other IMetaStruct type. A null argument
        /// fails later, when copyFrom reads other.ticket.
        /// </summary>
        public virtual void copy (IMetaStruct other) {
            copyFrom ((RPC_REQ_IS_MY_WORLD_BANNED)other);
        }

        public void copyFrom (RPC_REQ_IS_MY_WORLD_BANNED other) {
            reset();
            ticket = other.ticket;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_REQ_IS_MY_WORLD_BANNED();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // getFieldsCount returns 1, matching the single WriteString in writeFields.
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

            if((err = writer.WriteString(ticket)) != MetaIoError.NO_ERROR) {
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
                // INCOMATIBLE_DATA from the outer BeginArray becomes CORRUPTED_DATA. Other errors
                // are returned as they are.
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
            // ticket goes back to empty before reading, so a failed ReadString leaves no text from
            // a previous message.
            reset ();
            // readFromField ticket
            if((err = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
                // ticket is required: any error here fails the whole read, including a missing
                // field. There is no optional fallback.
                MetaHelper.LogError("Failed read 'RPC_REQ_IS_MY_WORLD_BANNED.ticket', " + err);
                return err;
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // This has to stay equal to the number of values writeFields emits, because write uses
            // it as the array length.
            return 1;
        }
    }
}



//endof RPC_REQ_IS_MY_WORLD_BANNED

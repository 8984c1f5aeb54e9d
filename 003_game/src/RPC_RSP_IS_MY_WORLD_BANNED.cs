/*
 * Holds a response with a single uint, banned, and writes it as a one-entry array through
 * IDataWriter, reading it back through IDataReader. write and read wrap writeFields and readFields
 * in array begin and end calls, and readFields resets before reading. copyFrom, copy and clone
 * copy the value between instances.
 */
namespace game {
    public class RPC_RSP_IS_MY_WORLD_BANNED : IMetaStruct {
        /// <summary>
        /// CLASS_ID returns the same number as a literal, so the two are not linked in code.
        /// </summary>
        public static uint STATIC_CLASS_ID = 213396735;

        /// <summary>
        /// This is carried as a raw U32; the class gives no meaning to particular values, and it is
        /// 0 after reset.
        /// </summary>
        public uint banned;

        public RPC_RSP_IS_MY_WORLD_BANNED () {
        }

        public uint CLASS_ID() { return 213396735; }
        public string CLASS_NAME () { return "RPC_RSP_IS_MY_WORLD_BANNED"; }

        public void reset() {
            banned = 0;
        }

        public virtual void copy (IMetaStruct other) {
            // Only an RPC_RSP_IS_MY_WORLD_BANNED is accepted; other types throw
            // InvalidCastException at the cast.
            copyFrom ((RPC_RSP_IS_MY_WORLD_BANNED)other);
        }

        public void copyFrom (RPC_RSP_IS_MY_WORLD_BANNED other) {
            reset();
            banned = other.banned;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_RSP_IS_MY_WORLD_BANNED();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // Count 1, matching the single WriteU32 in writeFields.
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

            if((err = writer.WriteU32(banned)) != MetaIoError.NO_ERROR) {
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
                // The outer INCOMATIBLE_DATA becomes CORRUPTED_DATA; all other errors go back
                // unchanged.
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
            // banned goes back to 0 first, so a failed read never keeps a value from a previous
            // message.
            reset ();
            // readFromField banned
            if((err = reader.ReadU32(ref this.banned)) != MetaIoError.NO_ERROR) {
                // banned is required: a missing value logs an error and fails the read instead of
                // defaulting.
                MetaHelper.LogError("Failed read 'RPC_RSP_IS_MY_WORLD_BANNED.banned', " + err);
                return err;
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // This must match writeFields, because write uses it as the array length.
            return 1;
        }
    }
}



//endof RPC_RSP_IS_MY_WORLD_BANNED

/*
 * Holds a request made of two strings, ticket and gplus, and a uint force, and writes or reads
 * them as a three-entry positional array through IDataWriter and IDataReader. write and read each
 * wrap the field-level methods in array begin and end calls. readFields resets first and reads in
 * the same order writeFields emits. copyFrom and clone give value copies, and all three fields are
 * required when reading.
 */
namespace game {
    public class RPC_REQ_SAVE_GPLUS : IMetaStruct {
        /// <summary>
        /// CLASS_ID below returns the same number from its own literal, so editing this static
        /// alone leaves CLASS_ID unchanged.
        /// </summary>
        public static uint STATIC_CLASS_ID = 93742371;

        public string ticket = string.Empty;
        public string gplus = string.Empty;
        public uint force;

        public RPC_REQ_SAVE_GPLUS () {
        }

        public uint CLASS_ID() { return 93742371; }
        public string CLASS_NAME () { return "RPC_REQ_SAVE_GPLUS"; }

        public void reset() {
            ticket = string.Empty;
            gplus = string.Empty;
            force = 0;
        }

        /// <summary>
        /// The cast accepts only RPC_REQ_SAVE_GPLUS. Any other IMetaStruct type throws
        /// InvalidCastException before copyFrom runs.
        /// </summary>
        public virtual void copy (IMetaStruct other) {
            copyFrom ((RPC_REQ_SAVE_GPLUS)other);
        }

        /// <summary>
        /// Strings are immutable in .NET, so sharing the references for ticket and gplus works the
        /// same as copying them.
        /// </summary>
        public void copyFrom (RPC_REQ_SAVE_GPLUS other) {
            reset();
            ticket = other.ticket;
            gplus = other.gplus;
            force = other.force;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_REQ_SAVE_GPLUS();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // The outer array length is getFieldsCount, which is 3, and must match the three
            // writes in writeFields.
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
        /// The order is ticket, gplus, force. The two strings sit next to each other, so swapping
        /// them on one side would go undetected, because both read back as strings.
        /// </summary>
        public virtual MetaIoError writeFields (IDataWriter writer) {
            MetaIoError err = MetaIoError.NO_ERROR;

            if((err = writer.WriteString(ticket)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteString(gplus)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteU32(force)) != MetaIoError.NO_ERROR) {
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
                // An outer INCOMATIBLE_DATA is mapped to CORRUPTED_DATA, and every other error is
                // returned as is.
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
            // All three fields go back to empty or 0 before reading, so a partial read never mixes
            // in data from an earlier message.
            reset ();
            // readFromField ticket
            if((err = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GPLUS.ticket', " + err);
                return err;
            }

            // readFromField gplus
            if((err = reader.ReadString(ref this.gplus)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GPLUS.gplus', " + err);
                return err;
            }

            // readFromField force
            if((err = reader.ReadU32(ref this.force)) != MetaIoError.NO_ERROR) {
                // force is read as a required field. A stream holding only ticket and gplus fails
                // here instead of defaulting force to 0.
                MetaHelper.LogError("Failed read 'RPC_REQ_SAVE_GPLUS.force', " + err);
                return err;
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // Three top-level entries, matching the three writes in writeFields.
            return 3;
        }
    }
}



//endof RPC_REQ_SAVE_GPLUS

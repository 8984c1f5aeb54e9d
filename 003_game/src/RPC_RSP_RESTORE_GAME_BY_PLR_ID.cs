/*
 * Holds a response made of an EnumRpcError, a nested DataWorld, a uint version and a string
 * ext_id, and writes or reads them in that positional order. The enum travels as a signed 32-bit
 * integer, and the world writes and reads itself inside this message's array. reset keeps the same
 * DataWorld instance and resets it, copyFrom copies the other world into it, and clone goes
 * through copy. On read, ext_id may be absent, while the other three are required.
 */
namespace game {
    public class RPC_RSP_RESTORE_GAME_BY_PLR_ID : IMetaStruct {
        /// <summary>
        /// The number in CLASS_ID is a separate literal; changing this static does not change what
        /// CLASS_ID returns.
        /// </summary>
        public static uint STATIC_CLASS_ID = 227237104;

        /// <summary>
        /// The enum is written with WriteI32 after a cast to int, and read back through an int
        /// temporary.
        /// </summary>
        public EnumRpcError error;
        /// <summary>
        /// This nested struct belongs to this message. reset and copyFrom work on this instance
        /// instead of replacing it.
        /// </summary>
        public DataWorld world = new DataWorld();
        public uint version;
        public string ext_id = string.Empty;

        public RPC_RSP_RESTORE_GAME_BY_PLR_ID () {
        }

        public uint CLASS_ID() { return 227237104; }
        public string CLASS_NAME () { return "RPC_RSP_RESTORE_GAME_BY_PLR_ID"; }

        public void reset() {
            // reset sets error to SUCCESS, so a new or cleared message reports success until a
            // read overwrites it.
            error = EnumRpcError.SUCCESS;
            // The DataWorld is recreated only if it was set to null, so that world.reset and the
            // later world.copyFrom and world.read always have an object to work on.
            if(world == null) {
                world = new DataWorld();
            }
            world.reset();
            version = 0;
            ext_id = string.Empty;
        }

        public virtual void copy (IMetaStruct other) {
            // The cast throws InvalidCastException unless other is an
            // RPC_RSP_RESTORE_GAME_BY_PLR_ID.
            copyFrom ((RPC_RSP_RESTORE_GAME_BY_PLR_ID)other);
        }

        public void copyFrom (RPC_RSP_RESTORE_GAME_BY_PLR_ID other) {
            reset();
            error = other.error;
            // The world is copied into the instance that reset just ensured exists, rather than
            // sharing other's DataWorld.
            world.copyFrom(other.world);
            version = other.version;
            ext_id = other.ext_id;
        }

        public virtual IMetaStruct clone() {
            var item = new RPC_RSP_RESTORE_GAME_BY_PLR_ID();
            item.copy (this);
            return item;
        }

        public virtual MetaIoError write (IDataWriter writer) {
            MetaIoError err;

            // Count 4: the world counts as one entry, however many values it writes itself.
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

            // The order is error as I32, then world, version and ext_id. readFields follows the
            // same order because entries are positional.
            if((err = writer.WriteI32((int)error)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            // The world writes itself, so a failure inside it comes back here and stops the
            // remaining fields.
            if((err = world.write(writer)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteU32(version)) != MetaIoError.NO_ERROR) {
                return err;
            }
                                        
            if((err = writer.WriteString(ext_id)) != MetaIoError.NO_ERROR) {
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
                // INCOMATIBLE_DATA from the outer BeginArray is mapped to CORRUPTED_DATA; other
                // errors are returned as they are.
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
            // Resetting first puts error at SUCCESS and clears the world, version and ext_id, so
            // fields not reached after an error hold defaults.
            reset ();
            // readFromField error
            var tmpError = 0;
            // The value is read into an int temporary because ReadI32 takes a ref int, which
            // cannot point at the enum-typed field.
            if((err = reader.ReadI32(ref tmpError)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_GAME_BY_PLR_ID.error', " + err);
                return err;
            }
            // The cast does not check the value, so an integer with no matching EnumRpcError
            // member is stored as it is.
            this.error = (EnumRpcError)tmpError;

            // readFromField world
            if((err = world.read(reader)) != MetaIoError.NO_ERROR) {
                // world is required: an error from its own read logs here and fails the whole
                // message.
                MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_GAME_BY_PLR_ID.world', " + err);
                return err;
            }

            // readFromField version
            if((err = reader.ReadU32(ref this.version)) != MetaIoError.NO_ERROR) {
                MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_GAME_BY_PLR_ID.version', " + err);
                return err;
            }

            // optional field ext_id
            if((err = reader.ReadString(ref this.ext_id)) != MetaIoError.NO_ERROR) {
                // If ext_id is missing, the read still succeeds and ext_id stays empty from reset.
                // It is the last field, so nothing after it is skipped.
                if(err == MetaIoError.FIELD_NOT_FOUND) {
                    // field not found
                    MetaHelper.LogWarn("Missing optional field'RPC_RSP_RESTORE_GAME_BY_PLR_ID.ext_id'");
                    return MetaIoError.NO_ERROR;
                } else {
                    // another error
                    MetaHelper.LogError("Failed read 'RPC_RSP_RESTORE_GAME_BY_PLR_ID.ext_id', " + err);
                    return err;
                }
            }

            return err;
        }

        public virtual int getFieldsCount () {
            // Four entries: error, world, version and ext_id.
            return 4;
        }
    }
}



//endof RPC_RSP_RESTORE_GAME_BY_PLR_ID

/*
 * Adds an unsigned offer_id and a byte active to ScriptBase. It writes them after the base fields,
 * as a 32-bit and an 8-bit unsigned value, inside one array frame. Both fields are 0 after
 * construction and after reset, and reset runs before every read and copy. readFields reads
 * offer_id and then active, returning at the first failure, so a failure on active keeps the
 * offer_id already read. copy and clone go through copyFrom: reset, base layer, then the two
 * fields.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_SetOfferActive : ScriptBase, IMetaStruct
    {
        public uint offer_id;
        /// <summary>
        /// 0 after reset; any value from 0 to 255 read from data is stored as is.
        /// </summary>
        public byte active;

        public Script_SetOfferActive() { }

        new public static uint STATIC_CLASS_ID = 78950240;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_SetOfferActive";
        }

        new public void reset()
        {
            base.reset();
            offer_id = 0;
            active = 0;
        }

        public void copyFrom(Script_SetOfferActive other)
        {
            // Resetting first means a source with offer_id 4 and active 1 yields 4 and 1, while
            // copying the object onto itself leaves both at 0.
            reset();
            base.copyFrom(other);
            offer_id = other.offer_id;
            active = other.active;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SetOfferActive)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_SetOfferActive();
            ret.copy(this);
            return ret;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            var error = writer.BeginArray(getFieldsCount());
            if (error != MetaIoError.ok)
                return error;
            error = writeFields(writer);
            if (error != MetaIoError.ok)
                return error;
            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            var error = MetaIoError.ok;
            if ((error = base.writeFields(writer)) != MetaIoError.ok)
                return error;
            // offer_id goes before active; readFields must keep that order.
            if ((error = writer.WriteU32(offer_id)) != MetaIoError.ok)
                return error;
            if ((error = writer.WriteU8(active)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
            // wrongTag at the frame start is returned as wrongClass; any other error as it came.
            if (error != MetaIoError.ok)
                return error == MetaIoError.wrongTag ? MetaIoError.wrongClass : error;
            if ((error = readFields(reader)) != MetaIoError.ok)
                return error;
            if ((error = reader.EndArray()) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            var error = MetaIoError.ok;
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.ok)
                return error;
            // If this fails, both fields stay 0 from reset.
            if ((error = reader.ReadU32(ref offer_id)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetOfferActive.offer_id', " + error);
                return error;
            }
            // A failure here leaves offer_id as just read and active at 0; the log names the
            // field.
            if ((error = reader.ReadU8(ref active)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetOfferActive.active', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts offer_id and active, not the base fields.
            return 2;
        }
    }
}

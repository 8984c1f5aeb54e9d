/*
 * Adds an unsigned offer_id and a byte fresh to ScriptBase. It writes them after the base fields,
 * as a 32-bit and an 8-bit unsigned value, inside one array frame. reset zeroes both and runs
 * before every read and copy, so a read always starts from known values. readFields reads offer_id
 * before fresh and stops at the first error, logging the field name. copy and clone end in
 * copyFrom, which resets, copies the base layer, then copies both fields.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_SetOfferFresh : ScriptBase, IMetaStruct
    {
        public uint offer_id;
        /// <summary>
        /// 0 after reset; any byte from 0 to 255 read from data is kept unchecked.
        /// </summary>
        public byte fresh;

        public Script_SetOfferFresh() { }

        new public static uint STATIC_CLASS_ID = 221131343;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_SetOfferFresh";
        }

        new public void reset()
        {
            base.reset();
            offer_id = 0;
            fresh = 0;
        }

        public void copyFrom(Script_SetOfferFresh other)
        {
            // reset runs first: a source with offer_id 9 and fresh 1 yields 9 and 1, while a
            // self-copy leaves both at 0.
            reset();
            base.copyFrom(other);
            offer_id = other.offer_id;
            fresh = other.fresh;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SetOfferFresh)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_SetOfferFresh();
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
            // Written after the base fields and before fresh, the order readFields expects.
            if ((error = writer.WriteU32(offer_id)) != MetaIoError.ok)
                return error;
            if ((error = writer.WriteU8(fresh)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
            // Turns a wrongTag at the frame start into wrongClass; other errors pass through.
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
            // On failure both fields keep 0 from reset.
            if ((error = reader.ReadU32(ref offer_id)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetOfferFresh.offer_id', " + error);
                return error;
            }
            // A failure here keeps the offer_id just read and leaves fresh at 0.
            if ((error = reader.ReadU8(ref fresh)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_SetOfferFresh.fresh', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts offer_id and fresh only.
            return 2;
        }
    }
}

/*
 * Adds one unsigned offer_id to the ScriptBase state and writes it as a 32-bit unsigned integer
 * after the base fields, inside one array frame. write opens the frame with getFieldsCount, fills
 * it through writeFields and closes it. read checks the frame and calls readFields, which resets
 * first, so a failed read leaves offer_id at 0. copy and clone go through copyFrom, which resets,
 * copies the base layer and then offer_id.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_IsOfferActive : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// 0 after reset and in a new object; any uint from data is kept without checks.
        /// </summary>
        public uint offer_id;

        public Script_IsOfferActive() { }

        new public static uint STATIC_CLASS_ID = 14549113;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_IsOfferActive";
        }

        new public void reset()
        {
            base.reset();
            offer_id = 0;
        }

        public void copyFrom(Script_IsOfferActive other)
        {
            // reset runs first, so with other being this object offer_id ends at 0; otherwise a
            // source value of 12 ends as 12.
            reset();
            base.copyFrom(other);
            offer_id = other.offer_id;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_IsOfferActive)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_IsOfferActive();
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
            // Follows the base fields, in the order readFields reads them back.
            if ((error = writer.WriteU32(offer_id)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
            // wrongTag at the frame start is reported as wrongClass; other errors pass through.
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
            // On failure offer_id stays 0 from reset, and the log names the field.
            if ((error = reader.ReadU32(ref offer_id)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_IsOfferActive.offer_id', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts offer_id only; base fields are not in this number.
            return 1;
        }
    }
}

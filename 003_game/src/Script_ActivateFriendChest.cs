/*
 * Adds one integer, tag, to the ScriptBase state and moves it between objects and an array-framed
 * binary form. write opens the frame with getFieldsCount, fills it through writeFields (base
 * fields first, then tag) and closes it. read checks the frame and calls readFields, which resets
 * before reading so no earlier value survives a read. copy and clone go through copyFrom, which
 * resets, copies the base layer, then copies tag. The write and read orders must match for data to
 * round-trip.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_ActivateFriendChest : ScriptBase, IMetaStruct
    {
        public int tag;

        public Script_ActivateFriendChest() { }

        /// <summary>
        /// Declared with new, so CLASS_ID on this type returns this value instead of the base one.
        /// </summary>
        new public static uint STATIC_CLASS_ID = 217680310;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_ActivateFriendChest";
        }

        new public void reset()
        {
            base.reset();
            tag = 0;
        }

        /// <summary>
        /// reset runs first, so tag goes 5 → 0 → 5 when copying from a source holding 5; if other
        /// is this same object, tag ends at 0.
        /// </summary>
        public void copyFrom(Script_ActivateFriendChest other)
        {
            reset();
            base.copyFrom(other);
            tag = other.tag;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_ActivateFriendChest)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_ActivateFriendChest();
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
            if ((error = writer.WriteI32(tag)) != MetaIoError.ok)
                return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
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
            if ((error = reader.ReadI32(ref tag)) != MetaIoError.ok)
            {
                // If this read fails, tag stays 0 from the reset above, and the log names the
                // field.
                MetaHelper.LogError("Failed read 'Script_ActivateFriendChest.tag', " + error);
                return error;
            }
            return error;
        }

        /// <summary>
        /// Counts only tag, not the fields base.writeFields adds; write hands this number to
        /// BeginArray, so it has to follow any field added here.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
        }
    }
}

/*
 * Has no state beyond ScriptBase: each member forwards to the base, so copies and the binary form
 * match the base layer exactly. write wraps the base fields in a BeginArray/EndArray frame with a
 * count of 0. read needs that frame and turns a wrongTag error at its start into wrongClass.
 * readFields resets before reading, and clone builds a fresh instance and fills it through copy
 * and copyFrom.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_IsFriendSummoned : ScriptBase, IMetaStruct
    {
        public Script_IsFriendSummoned() { }

        /// <summary>
        /// Hides the base static of the same name, so CLASS_ID on this type returns this number.
        /// </summary>
        new public static uint STATIC_CLASS_ID = 137953224;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_IsFriendSummoned";
        }

        new public void reset()
        {
            base.reset();
        }

        public void copyFrom(Script_IsFriendSummoned other)
        {
            reset();
            base.copyFrom(other);
        }

        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is some other IMetaStruct type.
            copyFrom((Script_IsFriendSummoned)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_IsFriendSummoned();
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
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.ok;
            error = reader.BeginArray();
            // Only a wrongTag error is renamed to wrongClass; the rest are returned as they come.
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

            // A base error is returned without a log line; nothing of this class's own is read.
            var readBaseResult = base.readFields(reader);
            error = readBaseResult;
            if (readBaseResult != MetaIoError.ok)
                return error;
            return error;
        }

        public override int getFieldsCount()
        {
            // Zero because this class declares no fields; the base fields still go inside the
            // frame.
            return 0;
        }
    }
}

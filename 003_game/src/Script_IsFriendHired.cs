/*
 * Carries no fields of its own, so its copying and binary form are those of ScriptBase alone.
 * write puts the base fields in an array frame opened with a count of 0, and read requires that
 * frame and reports a wrongTag error at its start as wrongClass. readFields resets before reading
 * the base fields and returns their error without logging. copy casts to this type and calls
 * copyFrom, which resets and then copies the base layer.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_IsFriendHired : ScriptBase, IMetaStruct
    {
        public Script_IsFriendHired() { }

        /// <summary>
        /// Declared with new, so CLASS_ID here returns this value rather than the base one.
        /// </summary>
        new public static uint STATIC_CLASS_ID = 260644418;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_IsFriendHired";
        }

        new public void reset()
        {
            base.reset();
        }

        public void copyFrom(Script_IsFriendHired other)
        {
            reset();
            base.copyFrom(other);
        }

        public override void copy(IMetaStruct other)
        {
            // A different IMetaStruct type passed here makes the cast throw InvalidCastException.
            copyFrom((Script_IsFriendHired)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_IsFriendHired();
            // ret has this class's static type, so this reaches the override above and then
            // copyFrom.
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

            // A base failure is returned unlogged; with no own fields there is nothing further to
            // read.
            var readBaseResult = base.readFields(reader);
            error = readBaseResult;
            if (readBaseResult != MetaIoError.ok)
                return error;
            return error;
        }

        public override int getFieldsCount()
        {
            // Zero because no fields are declared here, though the base fields are still written
            // inside the frame.
            return 0;
        }
    }
}

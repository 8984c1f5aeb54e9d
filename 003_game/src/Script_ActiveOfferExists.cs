/*
 * Has no data of its own: every member forwards to ScriptBase, so its state and binary form are
 * those of the base alone. write still wraps the base fields in a BeginArray/EndArray frame, with
 * a count of 0. read expects that frame and turns a wrongTag error at its start into wrongClass.
 * readFields resets before reading, and copy and clone go through copyFrom, which resets before
 * copying the base layer.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_ActiveOfferExists : ScriptBase, IMetaStruct
    {
        public Script_ActiveOfferExists() { }

        new public static uint STATIC_CLASS_ID = 218056960;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_ActiveOfferExists";
        }

        new public void reset()
        {
            base.reset();
        }

        public void copyFrom(Script_ActiveOfferExists other)
        {
            reset();
            base.copyFrom(other);
        }

        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException if other is an IMetaStruct of another type.
            copyFrom((Script_ActiveOfferExists)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_ActiveOfferExists();
            // ret has this class's static type, so copy dispatches to the override above and then
            // to copyFrom.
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

            // A base failure is returned as is, without a log entry; this class has no field of
            // its own to report.
            var readBaseResult = base.readFields(reader);
            error = readBaseResult;
            if (readBaseResult != MetaIoError.ok)
                return error;
            return error;
        }

        public override int getFieldsCount()
        {
            // Zero because no fields are declared here, though base.writeFields still writes the
            // base fields inside the frame.
            return 0;
        }
    }
}

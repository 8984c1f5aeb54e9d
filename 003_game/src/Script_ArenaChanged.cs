/*
 * Adds one byte, skip_additional, to the ScriptBase fields and writes it as an unsigned 8-bit
 * value after them, inside one array frame. write opens the frame with getFieldsCount, fills it
 * through writeFields and closes it. read checks the frame and calls readFields, which resets
 * first and then reads the base fields and the byte in the same order. copy, clone and copyFrom
 * reset, copy the base state, then copy the byte, so the copy matches the source in both layers.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_ArenaChanged : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// 0 after reset; any value from 0 to 255 read from data is kept, since nothing here checks
        /// it.
        /// </summary>
        public byte skip_additional;

        public Script_ArenaChanged() { }

        new public static uint STATIC_CLASS_ID = 101362207;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_ArenaChanged";
        }

        new public void reset()
        {
            base.reset();
            skip_additional = 0;
        }

        public void copyFrom(Script_ArenaChanged other)
        {
            reset();
            base.copyFrom(other);
            // Copied after base.copyFrom, so a value of, say, 1 in other ends as 1 here after
            // reset had set it to 0.
            skip_additional = other.skip_additional;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_ArenaChanged)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_ArenaChanged();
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
            // Must stay after the base fields, matching the order in which readFields reads them.
            if ((error = writer.WriteU8(skip_additional)) != MetaIoError.ok)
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
            // On failure the byte keeps 0 from reset, and the error is logged with the field name
            // before it is returned.
            if ((error = reader.ReadU8(ref skip_additional)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_ArenaChanged.skip_additional', " + error);
                return error;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts skip_additional only.
            return 1;
        }
    }
}

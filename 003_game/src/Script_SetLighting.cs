/*
 * Holds a one-byte value for one script step and moves it through copy, reset and array-framed
 * serialization. write wraps writeFields in an array in which the ScriptBase fields come first and
 * value follows as a single byte. read opens the array, readFields resets the object and reads the
 * fields back, and read closes the array. Copies and clones start from reset.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_SetLighting : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // Set high-quality lighting rendering
      // value - on/off
    */        
        public byte value = 0;
        /// <summary>
        /// Holds the same number that CLASS_ID returns, so the id can be read without an instance.
        /// </summary>
        public static uint STATIC_CLASS_ID = 118151301;
        public uint CLASS_ID()
        {
            return 118151301;
        }
        
        public string CLASS_NAME()
        {
            return "Script_SetLighting";
        }
        
        public Script_SetLighting ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if other is not a Script_SetLighting.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_SetLighting) other);
        }

        public void copyFrom(Script_SetLighting other)
        {
            // reset runs before value is copied, so the copy starts from 0.
            reset();
            base.copyFrom(other);
            this.value = other.value;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_SetLighting res = new Script_SetLighting();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            this.value = 0;
        }

        /// <summary>
        /// The array size is 1, counting value only; base fields precede it inside the same array.
        /// </summary>
        public override MetaIoError write(IDataWriter writer)
        {
            // array start
            var error = writer.BeginArray(getFieldsCount());
            if (error != MetaIoError.Ok)
                return error;

            // fields
            error = writeFields(writer);
            if (error != MetaIoError.Ok)
                return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            var error = MetaIoError.Ok;
            if ((error = base.writeFields(writer)) != MetaIoError.Ok) return error;
  // value is a byte, so any value from 0 to 255 round-trips unchanged.
  if ((error = writer.WriteU8(this.value)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd at the array start is reported as ClassPropertiesNotMatch.
            if (error != MetaIoError.Ok)
                return error == MetaIoError.ContainerEnd ? MetaIoError.ClassPropertiesNotMatch : error;

            error = readFields(reader);
            if (error != MetaIoError.Ok)
                return error;

            error = reader.EndArray();
            if (error != MetaIoError.Ok)
                return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error;
            // With reset first, a failed read leaves value at 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  if ((error = reader.ReadU8(ref this.value)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_SetLighting.value', " + error);
return error; }

            return error;
        }

        public override int getFieldsCount()
        {
            return 1;
        }
    }
}

/*
 * Holds a 32-bit unsigned stamp and a one-byte universal flag for one script step, and moves them
 * through copy, reset and array-framed serialization. write wraps writeFields in an array in which
 * the ScriptBase fields come first, then stamp as U32 and universal as U8. read opens the array,
 * lets readFields reset the object and read the same two values back in that order, then closes
 * the array.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;

namespace game
{
    public class Script_DateReached : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // stamp - date
      // universal (default = 0) - Local time or Universal time
      //
      // We check current date for the event. Just comparing [date] and current time.
    */        
        public UInt32 stamp = 0;
        /// <summary>
        /// Kept as a byte and written with WriteU8, so any value from 0 to 255 round-trips
        /// unchanged.
        /// </summary>
        public byte universal = 0; // default = 0
        public static uint STATIC_CLASS_ID = 56127352;
        public uint CLASS_ID()
        {
            return 56127352;
        }
        
        public string CLASS_NAME()
        {
            return "Script_DateReached";
        }
        
        public Script_DateReached ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if other is not a Script_DateReached.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_DateReached) other);
        }

        public void copyFrom(Script_DateReached other)
        {
            // reset comes first, so the copy starts from defaults before the base fields and both
            // values are taken from other.
            reset();
            base.copyFrom(other);
            this.stamp = other.stamp;
            this.universal = other.universal;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_DateReached res = new Script_DateReached();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            this.stamp = 0;
            this.universal = 0; // default = 0
        }

        /// <summary>
        /// getFieldsCount gives 2 for the two fields added here; the ScriptBase fields are written
        /// ahead of them inside the same array.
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
  // stamp goes out as an unsigned 32-bit value and universal as one byte, and readFields reads
  // them in this order.
  if ((error = writer.WriteU32(this.stamp)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteU8(this.universal)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd where the array should open becomes ClassPropertiesNotMatch; other
            // errors are returned as they are.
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
            // After reset, a failure on ReadU8 leaves stamp holding the value just read and
            // universal at 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  // Both fields are plain value types, so the reader writes into them directly by ref, with no
  // local variable.
  if ((error = reader.ReadU32(ref this.stamp)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_DateReached.stamp', " + error);
return error; }
  if ((error = reader.ReadU8(ref this.universal)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_DateReached.universal', " + error);
return error; }

            return error;
        }

        public override int getFieldsCount()
        {
            return 2;
        }
    }
}

/*
 * Holds a limit kind and an unsigned argument for one script step, and moves them through copy,
 * reset and array-framed serialization. write wraps writeFields in an array in which the
 * ScriptBase fields come first, then limit as a 32-bit integer and arg as unsigned 32-bit. read
 * opens the array, readFields resets the object and reads the two values back in that order, and
 * read closes it. Copies and clones also start from reset.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;

namespace game
{
    public class Script_LimitIsReached : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // limit - Check if this limit has been reached, see @EnumLimit
      // arg - Argument, see @EnumLimit
      //
      // Check limit status reached
    */        
        public EnumLimit limit;
        /// <summary>
        /// reset returns arg to 0 and limit to EnumLimit.dummy.
        /// </summary>
        public UInt32 arg = 0;
        public static uint STATIC_CLASS_ID = 114520378;
        public uint CLASS_ID()
        {
            return 114520378;
        }
        
        public string CLASS_NAME()
        {
            return "Script_LimitIsReached";
        }
        
        public Script_LimitIsReached ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException when other is not a Script_LimitIsReached.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_LimitIsReached) other);
        }

        public void copyFrom(Script_LimitIsReached other)
        {
            // reset comes first, so the copy does not depend on what this object held before.
            reset();
            base.copyFrom(other);
            this.limit = other.limit;
            this.arg = other.arg;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_LimitIsReached res = new Script_LimitIsReached();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            this.limit = EnumLimit.dummy;
            this.arg = 0;
        }

        /// <summary>
        /// The array size is 2 for the fields added here, with the base fields written first inside
        /// the same array.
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
  // Writing limit and then arg is the layout that readFields expects.
  if ((error = writer.WriteI32((Int32)this.limit)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteU32(this.arg)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd where the array opens is reported as ClassPropertiesNotMatch.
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
            // Reset first: if reading arg fails, limit keeps the value just read and arg stays 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  {
// Read as an Int32 and cast with no range check, so any integer becomes the limit value.
Int32 var_limit = 0;
if ((error = reader.ReadI32(ref var_limit)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_LimitIsReached.limit', " + error);
return error; }
this.limit = (EnumLimit)var_limit;
}
  // arg is read directly into the field by ref, since it is a plain UInt32.
  if ((error = reader.ReadU32(ref this.arg)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_LimitIsReached.arg', " + error);
return error; }

            return error;
        }

        public override int getFieldsCount()
        {
            return 2;
        }
    }
}

/*
 * Holds a limit kind, an argument and a signed amount for one script step, and moves them through
 * copy, reset and array-framed serialization. write frames writeFields in an array: ScriptBase
 * fields first, then limit as a 32-bit integer, arg as unsigned 32-bit and val as signed 32-bit.
 * readFields resets the object and reads the same three values in that order. copyFrom and clone
 * also go through reset, so every path starts from dummy, 0 and 1.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;

namespace game
{
    public class Script_LimitAdd : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // limit - Check if this limit has been reached, see @EnumLimit
      // arg - Argument, see @EnumLimit
      // val (default = 1) - Value to add
      //
      // Add value to limit. Ex: cooldown
    */        
        public EnumLimit limit;
        /// <summary>
        /// reset restores arg 0 and val 1, so an object whose read stops before val still holds val
        /// 1.
        /// </summary>
        public UInt32 arg = 0;
        public Int32 val = 1; // default = 1
        public static uint STATIC_CLASS_ID = 95178060;
        public uint CLASS_ID()
        {
            return 95178060;
        }
        
        public string CLASS_NAME()
        {
            return "Script_LimitAdd";
        }
        
        public Script_LimitAdd ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if other is a different IMetaStruct type.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_LimitAdd) other);
        }

        public void copyFrom(Script_LimitAdd other)
        {
            // reset runs before the copy, so the defaults are in place before the base fields and
            // all three values are overwritten from other.
            reset();
            base.copyFrom(other);
            this.limit = other.limit;
            this.arg = other.arg;
            this.val = other.val;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_LimitAdd res = new Script_LimitAdd();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            // dummy is the reset value for limit, so a fresh or reset object holds it until a
            // value is copied or read.
            this.limit = EnumLimit.dummy;
            this.arg = 0;
            this.val = 1; // default = 1
        }

        /// <summary>
        /// The array size is 3, the fields added here; writeFields writes the ScriptBase fields
        /// before them inside the same array.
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
  // val is written as a signed 32-bit value, so a negative amount round-trips unchanged; arg is
  // unsigned.
  if ((error = writer.WriteI32((Int32)this.limit)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteU32(this.arg)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteI32(this.val)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd at the array start is mapped to ClassPropertiesNotMatch.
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
            // With reset first, a failure on val keeps the limit and arg just read and leaves val
            // at 1.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  {
// The enum is read as an Int32 and cast without a range check, so any integer becomes the limit
// value.
Int32 var_limit = 0;
if ((error = reader.ReadI32(ref var_limit)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_LimitAdd.limit', " + error);
return error; }
this.limit = (EnumLimit)var_limit;
}
  // arg and val are plain integers, read straight into the fields by ref.
  if ((error = reader.ReadU32(ref this.arg)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_LimitAdd.arg', " + error);
return error; }
  if ((error = reader.ReadI32(ref this.val)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_LimitAdd.val', " + error);
return error; }

            return error;
        }

        public override int getFieldsCount()
        {
            return 3;
        }
    }
}

/*
 * Holds a single signed 32-bit tag for one script step and moves it through copy, reset and
 * array-framed serialization. write wraps writeFields in an array in which the ScriptBase fields
 * come first and tag follows as an Int32. read opens the array, readFields resets the object and
 * reads the same values back, and read closes the array. copyFrom and clone both start from reset.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;

namespace game
{
    public class Script_RemovePromoEvent : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // Removes promo event
    */        
        public Int32 tag = 0;
        /// <summary>
        /// Holds the same number that CLASS_ID returns, so the id can be read without an instance.
        /// </summary>
        public static uint STATIC_CLASS_ID = 23769140;
        public uint CLASS_ID()
        {
            return 23769140;
        }
        
        public string CLASS_NAME()
        {
            return "Script_RemovePromoEvent";
        }
        
        public Script_RemovePromoEvent ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if other is another type.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_RemovePromoEvent) other);
        }

        public void copyFrom(Script_RemovePromoEvent other)
        {
            // reset runs first and tag is then overwritten from other, so the result does not
            // depend on the earlier state.
            reset();
            base.copyFrom(other);
            this.tag = other.tag;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_RemovePromoEvent res = new Script_RemovePromoEvent();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            this.tag = 0;
        }

        /// <summary>
        /// The array size is 1, counting tag only; the base fields are written ahead of it inside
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
  // tag is signed, so negative values round-trip unchanged.
  if ((error = writer.WriteI32(this.tag)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd at the array start becomes ClassPropertiesNotMatch.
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
            // After reset, a failed read leaves tag at 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  if ((error = reader.ReadI32(ref this.tag)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_RemovePromoEvent.tag', " + error);
return error; }

            return error;
        }

        public override int getFieldsCount()
        {
            return 1;
        }
    }
}

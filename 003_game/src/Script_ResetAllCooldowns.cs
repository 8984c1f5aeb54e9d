/*
 * Holds a ConfTarget, two one-byte flags and an obscured float multiplier for one script step, and
 * moves them through copy, reset and array-framed serialization. write wraps writeFields in an
 * array: the ScriptBase fields, then target through its own write, then except_healing and
 * show_unit_vfx as bytes, then total_time_mult as a float. readFields resets the object and reads
 * them back in that order. copyFrom copies the target into this object's own instance instead of
 * sharing other's.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_ResetAllCooldowns : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // target = server's target
      // except_healing = do not reset healing cooldowns
      // show_unit_vfx = show unit vfx_cooldown_reset
      // total_time_mult = new total time multiplier
    */        
        public ConfTarget target = new ConfTarget();
        /// <summary>
        /// Both flags are bytes written with WriteU8, so any value from 0 to 255 round-trips
        /// unchanged.
        /// </summary>
        public byte except_healing = 0;
        public byte show_unit_vfx = 0;
        /// <summary>
        /// Defaults to 0 here and in reset.
        /// </summary>
        public ObscuredFloat total_time_mult = 0.0f;
        public static uint STATIC_CLASS_ID = 20272501;
        public uint CLASS_ID()
        {
            return 20272501;
        }
        
        public string CLASS_NAME()
        {
            return "Script_ResetAllCooldowns";
        }
        
        public Script_ResetAllCooldowns ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException for any other IMetaStruct type.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_ResetAllCooldowns) other);
        }

        public void copyFrom(Script_ResetAllCooldowns other)
        {
            reset();
            base.copyFrom(other);
            // The target is copied field by field into the existing ConfTarget, so the two objects
            // keep separate target instances.
            this.target.copyFrom(other.target);
            this.except_healing = other.except_healing;
            this.show_unit_vfx = other.show_unit_vfx;
            this.total_time_mult = other.total_time_mult;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_ResetAllCooldowns res = new Script_ResetAllCooldowns();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            {
            this.target.reset();
            // Set after target.reset, so SELF is the default target type whatever ConfTarget.reset
            // leaves there.
            this.target.type = EnumTargetType.SELF;
            }
            this.except_healing = 0;
            this.show_unit_vfx = 0;
            this.total_time_mult = 0.0f;
        }

        /// <summary>
        /// The array size is 4 for the fields added here; the ScriptBase fields are written first
        /// inside the same array.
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
  // target writes itself ahead of the flags, and the float comes last; readFields relies on this
  // order.
  if ((error = this.target.write(writer)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteU8(this.except_healing)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteU8(this.show_unit_vfx)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteFloat(this.total_time_mult)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd where the array should open is reported as ClassPropertiesNotMatch.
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
            // Reset first: a failure after target leaves the target just read, with later fields
            // at 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  if ((error = this.target.read(reader)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_ResetAllCooldowns.target', " + error);
return error; }
  if ((error = reader.ReadU8(ref this.except_healing)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_ResetAllCooldowns.except_healing', " + error);
return error; }
  if ((error = reader.ReadU8(ref this.show_unit_vfx)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_ResetAllCooldowns.show_unit_vfx', " + error);
return error; }
  {
// ReadFloat fills a plain float by ref, so the value goes through a local and reaches the obscured
// field only after a successful read.
float var_total_time_mult = 0.0f;
if ((error = reader.ReadFloat(ref var_total_time_mult)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_ResetAllCooldowns.total_time_mult', " + error);
return error; }
this.total_time_mult = var_total_time_mult;
}

            return error;
        }

        /// <summary>
        /// target counts as one field.
        /// </summary>
        public override int getFieldsCount()
        {
            return 4;
        }
    }
}

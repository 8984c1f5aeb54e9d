/*
 * Holds four settings for one script step (a party selector, a radius, an angle and a ttl) and
 * lets them be copied, reset and moved through a reader or writer as one array. write opens an
 * array and calls writeFields, which puts the ScriptBase fields first and these four after them,
 * then closes the array. read opens the array, readFields resets the object and reads the same
 * values back in the same order, and read then closes the array. copyFrom and clone also start
 * from reset, so every path clears the object before values land in it.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System;

namespace game
{
    public class Script_AddAttackIntentionSector : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // party - queried party (self, allied, enemy units/plots)
      // radius - radius to check
      // angle - angle to check
      // ttl - how many game steps intention is staying in calculations
      //
      // Add action not to go in sector radius and angle of all units in party
    */        
        public EnumParty party;
        public ObscuredFloat radius = 0.0f;
        public ObscuredFloat angle = 0.0f;
        public ObscuredFloat ttl = 0.0f;
        /// <summary>
        /// Holds the same number that CLASS_ID returns, so the id can be read without an instance.
        /// </summary>
        public static uint STATIC_CLASS_ID = 103619552;
        public uint CLASS_ID()
        {
            return 103619552;
        }
        
        public string CLASS_NAME()
        {
            return "Script_AddAttackIntentionSector";
        }
        
        public Script_AddAttackIntentionSector ()
        {
        }
        /// <summary>
        /// Casts the argument, so passing any other IMetaStruct type throws InvalidCastException
        /// and copies nothing.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_AddAttackIntentionSector) other);
        }

        public void copyFrom(Script_AddAttackIntentionSector other)
        {
            // reset runs before the base copy and the field copies, so nothing of this object's
            // earlier state survives; every field is then overwritten from other.
            reset();
            base.copyFrom(other);
            this.party = other.party;
            this.radius = other.radius;
            this.angle = other.angle;
            this.ttl = other.ttl;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            // The new instance is filled through copy, so a clone goes through the same
            // reset-then-copy path as copyFrom.
            Script_AddAttackIntentionSector res = new Script_AddAttackIntentionSector();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            this.party = EnumParty.QUERY_SELF;
            this.radius = 0.0f;
            this.angle = 0.0f;
            this.ttl = 0.0f;
        }

        /// <summary>
        /// The array size comes from getFieldsCount, which counts only the four fields added here,
        /// while writeFields puts the ScriptBase fields ahead of them inside the same array. The
        /// first non-Ok result stops the write and is returned.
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
  // These writes fix the stream layout: party as a 32-bit integer, then radius, angle and ttl as
  // floats. readFields must read them in exactly this order.
  if ((error = writer.WriteI32((Int32)this.party)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteFloat(this.radius)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteFloat(this.angle)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteFloat(this.ttl)) != MetaIoError.Ok) return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            // A ContainerEnd where the array should open is reported as ClassPropertiesNotMatch;
            // any other error passes through unchanged.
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
            // Resetting first means a read that fails partway leaves the fields already read with
            // new values and the rest at their defaults. For example, a failure on angle keeps the
            // read radius but leaves angle and ttl at 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  {
// The enum is read as a raw Int32 and cast without a range check, so any integer on the stream
// becomes the party value.
Int32 var_party = 0;
if ((error = reader.ReadI32(ref var_party)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_AddAttackIntentionSector.party', " + error);
return error; }
this.party = (EnumParty)var_party;
}
  {
// ReadFloat fills a plain float by ref, so each obscured float is read into a local and is
// assigned only after the read succeeds.
float var_radius = 0.0f;
if ((error = reader.ReadFloat(ref var_radius)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_AddAttackIntentionSector.radius', " + error);
return error; }
this.radius = var_radius;
}
  {
float var_angle = 0.0f;
if ((error = reader.ReadFloat(ref var_angle)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_AddAttackIntentionSector.angle', " + error);
return error; }
this.angle = var_angle;
}
  {
float var_ttl = 0.0f;
if ((error = reader.ReadFloat(ref var_ttl)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_AddAttackIntentionSector.ttl', " + error);
return error; }
this.ttl = var_ttl;
}

            return error;
        }

        public override int getFieldsCount()
        {
            return 4;
        }
    }
}

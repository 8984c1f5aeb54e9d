/*
 * Holds a ConfVarName and a minimum and maximum step for one script step, and moves them through
 * copy, reset and array-framed serialization. The ConfVarName is a nested object that copies,
 * resets, writes and reads through its own methods, called in the same order as the two floats
 * that follow it. write wraps writeFields in an array with the ScriptBase fields first, then var,
 * min_step and max_step. readFields resets first and reads them back in that order.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_GetAttacksIntentionsAvoidPos : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // plot = var
      // return 
      //    nothing (we assume this simple check can not fail and returns nothing)
      //
      // Add action not to attack other available cells around plot in range of min_step and max_step
        
    */        
        public ConfVarName var = new ConfVarName();
        /// <summary>
        /// The steps default to 1 and 4 here and again in reset. Nothing in this class checks that
        /// min_step stays at or below max_step.
        /// </summary>
        public ObscuredFloat min_step = 1.0f;
        public ObscuredFloat max_step = 4.0f;
        public static uint STATIC_CLASS_ID = 100788296;
        public uint CLASS_ID()
        {
            return 100788296;
        }
        
        public string CLASS_NAME()
        {
            return "Script_GetAttacksIntentionsAvoidPos";
        }
        
        public Script_GetAttacksIntentionsAvoidPos ()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException for any other IMetaStruct type.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GetAttacksIntentionsAvoidPos) other);
        }

        public void copyFrom(Script_GetAttacksIntentionsAvoidPos other)
        {
            reset();
            base.copyFrom(other);
            // var is copied into the instance that reset guarantees rather than replaced, so this
            // object keeps its own ConfVarName.
            this.var.copyFrom(other.var);
            this.min_step = other.min_step;
            this.max_step = other.max_step;
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_GetAttacksIntentionsAvoidPos res = new Script_GetAttacksIntentionsAvoidPos();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            // A null var is replaced before its reset, so copyFrom, writeFields and readFields can
            // call methods on it afterwards.
            if (this.var == null)
                this.var = new ConfVarName();
            {
            this.var.reset();
            }
            this.min_step = 1.0f;
            this.max_step = 4.0f;
        }

        /// <summary>
        /// The array size is getFieldsCount, here 3. The base fields come first inside the array,
        /// and the first error ends the write.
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
  // var writes itself through its own write, ahead of the two floats.
  if ((error = this.var.write(writer)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteFloat(this.min_step)) != MetaIoError.Ok) return error;
  if ((error = writer.WriteFloat(this.max_step)) != MetaIoError.Ok) return error;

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
            // reset puts the steps back to 1 and 4. A read that fails at min_step leaves both at
            // those values, not at the locals' 0.
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  if ((error = this.var.read(reader)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_GetAttacksIntentionsAvoidPos.var', " + error);
return error; }
  {
// ReadFloat needs a plain float by ref, so the value goes through a local that is assigned to the
// field only after a successful read.
float var_min_step = 0.0f;
if ((error = reader.ReadFloat(ref var_min_step)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_GetAttacksIntentionsAvoidPos.min_step', " + error);
return error; }
this.min_step = var_min_step;
}
  {
float var_max_step = 0.0f;
if ((error = reader.ReadFloat(ref var_max_step)) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_GetAttacksIntentionsAvoidPos.max_step', " + error);
return error; }
this.max_step = var_max_step;
}

            return error;
        }

        /// <summary>
        /// var counts as one field however many fields it holds.
        /// </summary>
        public override int getFieldsCount()
        {
            return 3;
        }
    }
}

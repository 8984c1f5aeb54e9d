/*
 * Holds a ConfTarget, a ConfVarName and an obscured float radius on top of ScriptBase. It writes
 * them after the base fields, as nested target and var structures followed by a float, all inside
 * one array frame. reset sets the defaults that every read and copy starts from: target is reset
 * and its type set to SELF, var is reset, and radius is 0. readFields reads in the order
 * writeFields writes and stops at the first failure, logging the field name. copyFrom fills the
 * object's existing target and var rather than taking the source's references.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
    public class Script_GetRandomPosNear : ScriptBase, IMetaStruct
    {
        public ConfTarget target;
        public ConfVarName var;
        /// <summary>
        /// ObscuredFloat from the imported CodeStage.AntiCheat library keeps the value obscured in
        /// memory and converts to and from float implicitly, as reset, writeFields and readFields
        /// rely on.
        /// </summary>
        public ObscuredFloat radius = 0f;

        /// <summary>
        /// The constructor creates both nested objects but does not set target.type; the SELF
        /// default appears only once reset runs, which copyFrom and readFields both do first.
        /// </summary>
        public Script_GetRandomPosNear() { target = new ConfTarget();var = new ConfVarName(); }

        new public static uint STATIC_CLASS_ID = 201850607;

        new public uint CLASS_ID()
        {
            return STATIC_CLASS_ID;
        }

        new public string CLASS_NAME()
        {
            return "Script_GetRandomPosNear";
        }

        new public void reset()
        {
            base.reset();
            target.reset();
            // Set after target.reset, so SELF replaces whatever type ConfTarget.reset leaves.
            target.type = EnumTargetType.SELF;
            // var is recreated when null, so the reset below and later reads and copies always
            // find an instance.
            if (var == null)
                var = new ConfVarName();
            var.reset();
            radius = 0;
        }

        public void copyFrom(Script_GetRandomPosNear other)
        {
            reset();
            base.copyFrom(other);
            // Copies into the existing target through its own copyFrom, so the two objects do not
            // share nested instances.
            target.copyFrom(other.target);
            var.copyFrom(other.var);
            radius = other.radius;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GetRandomPosNear)other);
        }

        public override IMetaStruct clone()
        {
            var ret = new Script_GetRandomPosNear();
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
            if ((error = target.write(writer)) != MetaIoError.ok)
                return error;
            if ((error = var.write(writer)) != MetaIoError.ok)
                return error;
            // radius is converted implicitly to a plain float for the writer.
            if ((error = writer.WriteFloat(radius)) != MetaIoError.ok)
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
            if ((error = target.read(reader)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRandomPosNear.target', " + error);
                return error;
            }
            if ((error = var.read(reader)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRandomPosNear.var', " + error);
                return error;
            }
            // A plain float local is needed because ReadFloat takes a ref float, which the
            // ObscuredFloat field cannot supply. radius is assigned only after a successful read,
            // so on failure it stays 0 from reset; reading 2.5 stores 2.5 in obscured form.
            float radius_orig_v = 0.0f;
            if ((error = reader.ReadFloat(ref radius_orig_v)) != MetaIoError.ok)
            {
                MetaHelper.LogError("Failed read 'Script_GetRandomPosNear.radius', " + error);
                return error;
            }
            radius = radius_orig_v;
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts target, var and radius, not the base fields.
            return 3;
        }
    }
}

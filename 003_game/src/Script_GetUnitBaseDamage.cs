/*
 * Stores two variable names, min and max, and a target whose type defaults to SELF, and copies or
 * serializes them. Every path handles the base part first, then min, max and target in that order.
 * readFields and writeFields must keep matching orders, or saved data would land in the wrong
 * fields. read and write wrap the field run in an array marker.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_GetUnitBaseDamage : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Both names are kept non-null by reset and are filled in place by copyFrom and
        /// readFields.
        /// </summary>
        public ConfVarName          min = new ConfVarName();
        public ConfVarName          max = new ConfVarName();
        public ConfTarget           target = default(ConfTarget); // = EnumTargetType.SELF
        

        public Script_GetUnitBaseDamage() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 1167432;

        /// <summary>
        /// Returns the same number as STATIC_CLASS_ID as a literal, so editing one means editing
        /// the other.
        /// </summary>
        public UInt32 CLASS_ID () {return 1167432;}
        public String CLASS_NAME () { return "Script_GetUnitBaseDamage"; }

        public void reset()
        {
            base.reset();
            if (min == null) min = new ConfVarName();
            min.reset();
            if (max == null) max = new ConfVarName();
            max.reset();
            // After clearing target, its type is set to SELF, so that is the default a reset
            // leaves.
            target.reset();target.type = EnumTargetType.SELF;
        }

        public override void copy(IMetaStruct other)
        {
            // Explicit cast; another type throws InvalidCastException.
            copyFrom((Script_GetUnitBaseDamage)other);
        }

        public void copyFrom(Script_GetUnitBaseDamage other)
        {
            // Reset comes before copying, so defaults are restored even for fields the base copy
            // does not touch.
            reset();
            base.copyFrom(other);
            // min and max are copied into this object's own instances rather than sharing other's.
            min.copyFrom(other.min);
            max.copyFrom(other.max);
            target.copyFrom(other.target);
        }

        public override IMetaStruct clone()
        {
            // The new instance is overwritten from this one through copy.
            Script_GetUnitBaseDamage instance = new Script_GetUnitBaseDamage();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // Begins an array whose size is getFieldsCount(); a failure returns before any field
            // is written.
            MetaIoError error = writer.BeginArray(getFieldsCount());
            if (MetaIoError.NO_ERROR != error) return error;

            if (MetaIoError.NO_ERROR != (error = writeFields(writer))) return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError error = MetaIoError.NO_ERROR;

            if (MetaIoError.NO_ERROR != (error = base.writeFields(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = min.write(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = max.write(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = target.write(writer))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // INVALID_TOKEN at the array start is mapped to INVALID_STRUCTURE; other errors pass
            // through.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // For example, if max fails to read, min keeps its newly read value while max and
            // target stay at their reset defaults.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = min.read(reader))) 
            {
                // Each field failure is logged with its name and stops the read at that field.
                MetaHelper.LogError("Failed read 'Script_GetUnitBaseDamage.min', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = max.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitBaseDamage.max', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = target.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitBaseDamage.target', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts min, max and target.
            return 3;
        }
    }
}

/*
 * Stores a variable name and a target setting whose type defaults to SELF, and copies or
 * serializes them. reset, copyFrom, readFields and writeFields each handle the base part first,
 * then var, then target. The read and write orders must stay aligned for saved data to round-trip,
 * and read and write add the array wrapper around that field run.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_GetUnitAPS : ScriptBase, IMetaStruct
    {
        public ConfVarName          var = new ConfVarName();
        public ConfTarget           target = default(ConfTarget); // = EnumTargetType.SELF
        

        public Script_GetUnitAPS() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 35777540;

        /// <summary>
        /// Returns a literal, not STATIC_CLASS_ID, so the two values must be changed together.
        /// </summary>
        public UInt32 CLASS_ID () {return 35777540;}
        public String CLASS_NAME () { return "Script_GetUnitAPS"; }

        public void reset()
        {
            base.reset();
            if (var == null) var = new ConfVarName();
            var.reset();
            // Clears target and then forces its type to SELF, so a reset object targets SELF until
            // a copy or a read overwrites it.
            target.reset();target.type = EnumTargetType.SELF;
        }

        public override void copy(IMetaStruct other)
        {
            // Throws InvalidCastException if other is a different type.
            copyFrom((Script_GetUnitAPS)other);
        }

        public void copyFrom(Script_GetUnitAPS other)
        {
            // Resetting first guarantees that no field keeps a value from before the copy.
            reset();
            base.copyFrom(other);
            var.copyFrom(other.var);
            // Copies other's target over the SELF default that reset just set.
            target.copyFrom(other.target);
        }

        public override IMetaStruct clone()
        {
            // A new instance is built and then filled through copy, so it matches this one field
            // for field.
            Script_GetUnitAPS instance = new Script_GetUnitAPS();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // The array header is sized by getFieldsCount(); on failure nothing else is written.
            MetaIoError error = writer.BeginArray(getFieldsCount());
            if (MetaIoError.NO_ERROR != error) return error;

            if (MetaIoError.NO_ERROR != (error = writeFields(writer))) return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError error = MetaIoError.NO_ERROR;

            if (MetaIoError.NO_ERROR != (error = base.writeFields(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = var.write(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = target.write(writer))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // INVALID_TOKEN here becomes INVALID_STRUCTURE; other failures are returned unchanged.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // If a read fails partway, the fields it has not reached stay at reset defaults, with
            // the target type at SELF.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = var.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitAPS.var', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = target.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitAPS.target', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts var and target.
            return 2;
        }
    }
}

/*
 * Stores a variable name and a target whose type defaults to SELF, and clones, copies and
 * serializes them. The base part always comes first, followed by var and then target, in reset,
 * copyFrom, readFields and writeFields alike. read and write put an array marker around that
 * sequence, and readFields resets before reading, so unread fields fall back to defaults.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_GetUnitHPMax : ScriptBase, IMetaStruct
    {
        public ConfVarName          var = new ConfVarName();
        public ConfTarget           target = default(ConfTarget); // = EnumTargetType.SELF
        

        public Script_GetUnitHPMax() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 93930602;

        /// <summary>
        /// Literal copy of STATIC_CLASS_ID; keep the two identical.
        /// </summary>
        public UInt32 CLASS_ID () {return 93930602;}
        public String CLASS_NAME () { return "Script_GetUnitHPMax"; }

        public void reset()
        {
            base.reset();
            // Restores var if it was nulled, so later in-place copies and reads do not fail on it.
            if (var == null) var = new ConfVarName();
            var.reset();
            // The type is forced to SELF after the reset, which gives reset objects a SELF target.
            target.reset();target.type = EnumTargetType.SELF;
        }

        public override void copy(IMetaStruct other)
        {
            // InvalidCastException results if other is not a Script_GetUnitHPMax.
            copyFrom((Script_GetUnitHPMax)other);
        }

        public void copyFrom(Script_GetUnitHPMax other)
        {
            reset();
            base.copyFrom(other);
            // Copies into the existing var object instead of taking other's reference.
            var.copyFrom(other.var);
            target.copyFrom(other.target);
        }

        public override IMetaStruct clone()
        {
            // clone builds a fresh instance and fills it through copy.
            Script_GetUnitHPMax instance = new Script_GetUnitHPMax();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // The header declares getFieldsCount() entries; a writer error ends the method at
            // once.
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
            
            // A bad token where the array should begin is reported as INVALID_STRUCTURE.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            // A failure here leaves target at its reset SELF default, because target is never
            // reached.
            if (MetaIoError.NO_ERROR != (error = var.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitHPMax.var', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = target.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetUnitHPMax.target', " + error);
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

/*
 * Stores a variable name and a floating bound offset that defaults to 1, and moves them between
 * instances and a data stream. readFields resets, then reads the base fields, then var, then
 * bound_offset. writeFields uses the same order, so changing one order means changing the other.
 * The offset is an ObscuredFloat from the CodeStage anti-cheat library and is turned into a plain
 * float where it meets the stream.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_GetNearestPosInView : ScriptBase, IMetaStruct
    {
        public ConfVarName              var = new ConfVarName();
        /// <summary>
        /// Defaults to 1, and reset restores 1, not 0.
        /// </summary>
        public ObscuredFloat            bound_offset = 1f;
        

        public Script_GetNearestPosInView() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 251787347;

        public UInt32 CLASS_ID () {return 251787347;}
        public String CLASS_NAME () { return "Script_GetNearestPosInView"; }

        public void reset()
        {
            base.reset();
            // Rebuilds var if it was set to null, so the copy and read calls that follow have an
            // object to fill.
            if (var == null) var = new ConfVarName();
            var.reset();
            
            bound_offset = 1f;
        }

        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_GetNearestPosInView)other);
        }

        public void copyFrom(Script_GetNearestPosInView other)
        {
            reset();
            base.copyFrom(other);
            // Fills this object's own var from other's instead of sharing the reference.
            var.copyFrom(other.var);
            bound_offset = other.bound_offset;
        }

        public override IMetaStruct clone()
        {
            Script_GetNearestPosInView instance = new Script_GetNearestPosInView();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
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
            // The cast turns the obscured value into a plain float for the writer.
            if (MetaIoError.NO_ERROR != (error = writer.WriteFloat((float)bound_offset))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // An unexpected token at the array start is reported as INVALID_STRUCTURE; other
            // errors pass through.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // If a read fails, the fields it has not reached keep their reset defaults, so
            // bound_offset stays 1.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = var.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetNearestPosInView.var', " + error);
                return error;
            } 
            { float tmp = 0;
            if (MetaIoError.NO_ERROR != (error = reader.ReadFloat(ref tmp))) 
            {
                MetaHelper.LogError("Failed read 'Script_GetNearestPosInView.bound_offset', " + error);
                return error;
            } else bound_offset = tmp;
            }
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts var and bound_offset.
            return 2;
        }
    }
}

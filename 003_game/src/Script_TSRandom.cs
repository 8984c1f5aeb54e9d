/*
 * Stores one variable name and copies or serializes it after the ScriptBase part. readFields
 * resets, reads the base fields, then reads var, and writeFields writes them in the same order.
 * read and write add the array marker, and copy and clone go through copyFrom.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_TSRandom : ScriptBase, IMetaStruct
    {
        public ConfVarName          var = new ConfVarName();
        

        public Script_TSRandom() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 146223592;

        /// <summary>
        /// The value matches STATIC_CLASS_ID but is a separate literal.
        /// </summary>
        public UInt32 CLASS_ID () {return 146223592;}
        public String CLASS_NAME () { return "Script_TSRandom"; }

        public void reset()
        {
            base.reset();
            // Recreates var if it is null, so copyFrom and readFields always fill an existing
            // object.
            if (var == null) var = new ConfVarName();
            var.reset();
            
        }

        public override void copy(IMetaStruct other)
        {
            // Casts explicitly, so another type throws InvalidCastException.
            copyFrom((Script_TSRandom)other);
        }

        public void copyFrom(Script_TSRandom other)
        {
            reset();
            base.copyFrom(other);
            // Copies into this instance's own var rather than sharing other's reference.
            var.copyFrom(other.var);
        }

        public override IMetaStruct clone()
        {
            Script_TSRandom instance = new Script_TSRandom();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // Array size comes from getFieldsCount(), which is 1.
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
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // INVALID_TOKEN is translated to INVALID_STRUCTURE; other errors pass through.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // Resetting first means a failed read leaves var reset rather than holding old data.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = var.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_TSRandom.var', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            return 1;
        }
    }
}

/*
 * Declares no fields of its own, so reset, copy, read and write all delegate to the ScriptBase
 * part. read and write add only the array wrapper around the base field run. copy and clone go
 * through copyFrom, and readFields resets before reading the base fields.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_CheatHireFriend : ScriptBase, IMetaStruct
    {
        
        

        public Script_CheatHireFriend() {
            
        }

        /// <summary>
        /// Kept equal to the literal that CLASS_ID() returns; that method does not read this field.
        /// </summary>
        public static UInt32 STATIC_CLASS_ID = 25100963;

        public UInt32 CLASS_ID () {return 25100963;}
        public String CLASS_NAME () { return "Script_CheatHireFriend"; }

        public void reset()
        {
            base.reset();
            
            
        }

        public override void copy(IMetaStruct other)
        {
            // A non-matching type fails the explicit cast with InvalidCastException.
            copyFrom((Script_CheatHireFriend)other);
        }

        public void copyFrom(Script_CheatHireFriend other)
        {
            // Reset runs before the base copy, so no earlier state survives the copy.
            reset();
            base.copyFrom(other);
        }

        public override IMetaStruct clone()
        {
            // The fresh instance receives a copy of this one's base state through copy.
            Script_CheatHireFriend instance = new Script_CheatHireFriend();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // getFieldsCount() is 0 here, so the array header counts no fields of this class.
            MetaIoError error = writer.BeginArray(getFieldsCount());
            if (MetaIoError.NO_ERROR != error) return error;

            if (MetaIoError.NO_ERROR != (error = writeFields(writer))) return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError error = MetaIoError.NO_ERROR;

            if (MetaIoError.NO_ERROR != (error = base.writeFields(writer))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // INVALID_TOKEN at the array start becomes INVALID_STRUCTURE; other errors are
            // returned as they are.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // Resets before the base read, so nothing from earlier state survives.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            return error;
        }

        public override int getFieldsCount()
        {
            // Zero because writeFields writes only the base fields.
            return 0;
        }
    }
}

/*
 * Stores a single name string and copies or serializes it after the ScriptBase part. readFields
 * resets, reads the base fields, then reads name. writeFields writes them in the same order, and
 * read and write wrap them in an array marker. copy and clone route through copyFrom, which also
 * resets first.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_RemoveAbilityCounter : ScriptBase, IMetaStruct
    {
        /// <summary>
        /// Empty by default, and reset restores the empty string.
        /// </summary>
        public String               name = String.Empty;
        

        public Script_RemoveAbilityCounter() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 221880818;

        /// <summary>
        /// Literal equal to STATIC_CLASS_ID; the method does not read the field.
        /// </summary>
        public UInt32 CLASS_ID () {return 221880818;}
        public String CLASS_NAME () { return "Script_RemoveAbilityCounter"; }

        public void reset()
        {
            base.reset();
            name = String.Empty;
            
        }

        public override void copy(IMetaStruct other)
        {
            // The explicit cast throws InvalidCastException for any other type.
            copyFrom((Script_RemoveAbilityCounter)other);
        }

        public void copyFrom(Script_RemoveAbilityCounter other)
        {
            reset();
            base.copyFrom(other);
            // Strings are immutable, so sharing other's reference behaves like a copy.
            name = other.name;
        }

        public override IMetaStruct clone()
        {
            // clone returns a new instance filled from this one through copy.
            Script_RemoveAbilityCounter instance = new Script_RemoveAbilityCounter();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // The array is sized by getFieldsCount(), which is 1 here.
            MetaIoError error = writer.BeginArray(getFieldsCount());
            if (MetaIoError.NO_ERROR != error) return error;

            if (MetaIoError.NO_ERROR != (error = writeFields(writer))) return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError error = MetaIoError.NO_ERROR;

            if (MetaIoError.NO_ERROR != (error = base.writeFields(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = writer.WriteString(name))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // An unexpected token instead of an array start comes back as INVALID_STRUCTURE.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // Reset runs before reading, so a failed base read leaves name empty.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = reader.ReadString(ref name))) 
            {
                MetaHelper.LogError("Failed read 'Script_RemoveAbilityCounter.name', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts name.
            return 1;
        }
    }
}

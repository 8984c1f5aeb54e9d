/*
 * Stores a name string and an unsigned value, and copies or serializes them after the ScriptBase
 * part. The order is base fields, name, then val, in copyFrom, readFields and writeFields alike.
 * read and write wrap the fields in an array marker, and readFields resets first, so a read that
 * stops early leaves the later fields at defaults.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_SetAbilityCounter : ScriptBase, IMetaStruct
    {
        public String               name = String.Empty;
        /// <summary>
        /// Unsigned 32-bit, range 0 to 4294967295, with 0 as the reset value.
        /// </summary>
        public uint                 val;
        

        public Script_SetAbilityCounter() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 136856328;

        /// <summary>
        /// Returns a literal that has to match STATIC_CLASS_ID.
        /// </summary>
        public UInt32 CLASS_ID () {return 136856328;}
        public String CLASS_NAME () { return "Script_SetAbilityCounter"; }

        public void reset()
        {
            base.reset();
            name = String.Empty;
            val = 0;
        }

        public override void copy(IMetaStruct other)
        {
            // InvalidCastException results if other is a different type.
            copyFrom((Script_SetAbilityCounter)other);
        }

        public void copyFrom(Script_SetAbilityCounter other)
        {
            // Clears both fields before the base and own values are copied over.
            reset();
            base.copyFrom(other);
            name = other.name;
            val = other.val;
        }

        public override IMetaStruct clone()
        {
            // The new instance receives this one's values through copy.
            Script_SetAbilityCounter instance = new Script_SetAbilityCounter();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // Opens an array of getFieldsCount() entries; on error nothing further is written.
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
            // val follows name here, and readFields must read them in the same order.
            if (MetaIoError.NO_ERROR != (error = writer.WriteU32(val))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // INVALID_TOKEN at the array start is reported as INVALID_STRUCTURE.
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
            if (MetaIoError.NO_ERROR != (error = reader.ReadString(ref name))) 
            {
                MetaHelper.LogError("Failed read 'Script_SetAbilityCounter.name', " + error);
                return error;
            } 
            // If this read fails, name keeps its just-read value and val stays 0 from reset.
            if (MetaIoError.NO_ERROR != (error = reader.ReadU32(ref val))) 
            {
                MetaHelper.LogError("Failed read 'Script_SetAbilityCounter.val', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            // Counts name and val.
            return 2;
        }
    }
}

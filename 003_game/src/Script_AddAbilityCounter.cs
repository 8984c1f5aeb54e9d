/*
 * Holds a name string, an icon entry and an unsigned counter value, and moves them between
 * instances and a data stream. readFields resets the object, then reads the base fields, then
 * name, icon and val in that order. writeFields writes them in the same order, so the two must
 * change together. read and write wrap that field run in an array marker, and copy and clone both
 * go through copyFrom, which resets before copying.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_AddAbilityCounter : ScriptBase, IMetaStruct
    {
        public String               name = String.Empty;
        /// <summary>
        /// Kept non-null: reset rebuilds it if it is missing, and copyFrom and readFields fill this
        /// existing object rather than replacing it.
        /// </summary>
        public ConfAtlasItem        icon = new ConfAtlasItem();
        /// <summary>
        /// Unsigned 32-bit, so it holds 0 through 4294967295, and it is serialized with WriteU32
        /// and ReadU32.
        /// </summary>
        public uint                 val;
        

        public Script_AddAbilityCounter() {
            
        }

        /// <summary>
        /// Must equal the literal returned by CLASS_ID(), which does not read this field.
        /// </summary>
        public static UInt32 STATIC_CLASS_ID = 21972076;

        public UInt32 CLASS_ID () {return 21972076;}
        public String CLASS_NAME () { return "Script_AddAbilityCounter"; }

        public void reset()
        {
            base.reset();
            name = String.Empty;
            // Recreates the icon only when it is null, so the calls that follow always have an
            // object to write into.
            if (icon == null) icon = new ConfAtlasItem();
            icon.reset();
            val = 0;
        }

        public override void copy(IMetaStruct other)
        {
            // Explicit cast: passing an object that is not a Script_AddAbilityCounter throws
            // InvalidCastException.
            copyFrom((Script_AddAbilityCounter)other);
        }

        public void copyFrom(Script_AddAbilityCounter other)
        {
            // Resetting first puts every field back at its default before the base fields and the
            // three own fields are overwritten.
            reset();
            base.copyFrom(other);
            name = other.name;
            // Copies into this object's own icon instead of sharing other's reference.
            icon.copyFrom(other.icon);
            val = other.val;
        }

        public override IMetaStruct clone()
        {
            // The new instance starts from its field initializers and is then overwritten field by
            // field through copy.
            Script_AddAbilityCounter instance = new Script_AddAbilityCounter();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // Opens an array sized by getFieldsCount(); if this fails, the method returns before
            // any field is written.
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
            if (MetaIoError.NO_ERROR != (error = icon.write(writer))) return error;
            if (MetaIoError.NO_ERROR != (error = writer.WriteU32(val))) return error;
            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            
            // An unexpected token where the array should start is reported as INVALID_STRUCTURE;
            // any other error passes through unchanged.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // Because reset runs first, a read that fails partway leaves the earlier fields filled
            // and the later ones at their defaults (empty name, reset icon, val 0).
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            if (MetaIoError.NO_ERROR != (error = reader.ReadString(ref name))) 
            {
                // Logs the failing field with the error, then returns without reading the
                // remaining fields.
                MetaHelper.LogError("Failed read 'Script_AddAbilityCounter.name', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = icon.read(reader))) 
            {
                MetaHelper.LogError("Failed read 'Script_AddAbilityCounter.icon', " + error);
                return error;
            } 
            if (MetaIoError.NO_ERROR != (error = reader.ReadU32(ref val))) 
            {
                MetaHelper.LogError("Failed read 'Script_AddAbilityCounter.val', " + error);
                return error;
            } 
            return error;
        }

        public override int getFieldsCount()
        {
            return 3;
        }
    }
}

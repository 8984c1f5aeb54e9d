/*
 * Has no fields of its own, so all of its state lives in ScriptBase. Each operation calls the base
 * version, with read and write adding the array wrapper and copy and clone going through copyFrom.
 * readFields resets before reading the base fields.
 */
using System;
using game;
using CodeStage.AntiCheat.ObscuredTypes;
using TableId = System.UInt32;
namespace game
{
    public class Script_TutorialShowNameUI : ScriptBase, IMetaStruct
    {
        
        

        public Script_TutorialShowNameUI() {
            
        }

        public static UInt32 STATIC_CLASS_ID = 241808158;

        /// <summary>
        /// Returns the same number as STATIC_CLASS_ID, as its own literal.
        /// </summary>
        public UInt32 CLASS_ID () {return 241808158;}
        public String CLASS_NAME () { return "Script_TutorialShowNameUI"; }

        public void reset()
        {
            base.reset();
            
            
        }

        public override void copy(IMetaStruct other)
        {
            // A non-matching type throws InvalidCastException at this cast.
            copyFrom((Script_TutorialShowNameUI)other);
        }

        public void copyFrom(Script_TutorialShowNameUI other)
        {
            // Reset first, then the base state is copied.
            reset();
            base.copyFrom(other);
        }

        public override IMetaStruct clone()
        {
            Script_TutorialShowNameUI instance = new Script_TutorialShowNameUI();
            instance.copy(this);
            return instance;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // getFieldsCount() is 0, matching writeFields, which writes only base fields.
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
            
            // An unexpected token at the array start is reported as INVALID_STRUCTURE.
            error = reader.BeginArray(); if (MetaIoError.NO_ERROR != error) return error == MetaIoError.INVALID_TOKEN ? MetaIoError.INVALID_STRUCTURE : error;
            if (MetaIoError.NO_ERROR != (error = readFields(reader))) return error;
            error = reader.EndArray(); if (MetaIoError.NO_ERROR != error) return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error = MetaIoError.NO_ERROR;
            // Resets before the base read, so earlier state does not carry over.
            reset();

            if (MetaIoError.NO_ERROR != (error = base.readFields(reader))) return error;
            return error;
        }

        public override int getFieldsCount()
        {
            return 0;
        }
    }
}

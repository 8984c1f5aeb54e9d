/*
 * Holds an unsigned drop_percentage and a variation stored as ObscuredFloat from the CodeStage
 * anti-cheat library. The pair is serialized as a two-element array of a U32 and a float. write
 * and read put array markers around writeFields and readFields, which handle the two values in the
 * same order. Because ObscuredFloat converts implicitly to and from float, the float value crosses
 * the stream boundary while the field itself stays an ObscuredFloat.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using ObscuredFloat = CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat;

namespace game
{
    public class ConfGoldForXp: IMetaStruct
    {
        public uint drop_percentage = 0;
        /// <summary>
        /// Assignments of 0, of another ObscuredFloat, or of a plain float all go through the
        /// library's conversions, so the field is never a bare float.
        /// </summary>
        public ObscuredFloat variation = 0;
        public static uint STATIC_CLASS_ID = 100755057;
        public uint CLASS_ID() { return 100755057; }
        public string CLASS_NAME() { return "ConfGoldForXp"; }
        public ConfGoldForXp()
        {
        }

        public void reset()
        {
            drop_percentage = 0;
            variation = 0;
        }

        public virtual void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfGoldForXp.
            copyFrom((ConfGoldForXp)other);
        }

        public void copyFrom(ConfGoldForXp other)
        {
            reset();

            drop_percentage = other.drop_percentage;
            variation = other.variation;
        }

        public virtual IMetaStruct clone()
        {
            ConfGoldForXp clone = new ConfGoldForXp();
            clone.copy(this);
            return clone;
        }

        public virtual MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            result = writer.BeginArray(getFieldsCount());
            if(result != MetaIoError.Ok)
                return result;
            result = writeFields(writer);
            if(result != MetaIoError.Ok)
                return result;
            return writer.EndArray();
        }

        public virtual MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            if((result = writer.WriteU32(drop_percentage)) != MetaIoError.Ok)
                return result;
            // WriteFloat receives the plain float produced by ObscuredFloat's implicit conversion.
            if((result = writer.WriteFloat(variation)) != MetaIoError.Ok)
                return result;
            return result;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            result = reader.BeginArray();
            // A non-array value at this position makes WrongType come back as InvalidStructSize.
            if(result != MetaIoError.Ok)
                return (result == MetaIoError.WrongType ? MetaIoError.InvalidStructSize : result);
            result = readFields(reader);
            if(result != MetaIoError.Ok)
                return result;
            result = reader.EndArray();
            if(result != MetaIoError.Ok)
                return result;
            return result;
        }

        public virtual MetaIoError readFields(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            // The reset runs first, so if reading variation fails, drop_percentage keeps its read
            // value and variation stays 0.
            reset();
            if((result = reader.ReadU32(ref drop_percentage)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfGoldForXp.drop_percentage', " + result);
                return result;
            }
            
            // ReadFloat fills a float by ref, and an ObscuredFloat field cannot be passed there,
            // so the value lands in this local first. The local shadows the field, which is why
            // the assignment below uses this.variation.
            float variation = 0;
            if((result = reader.ReadFloat(ref variation)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfGoldForXp.variation', " + result);
                return result;
            }
            // The field is set only after a successful read, through the implicit
            // float-to-ObscuredFloat conversion.
            this.variation = variation;
            

            return result;
        }

        public virtual int getFieldsCount()
        {
            // Two values, drop_percentage and variation. write announces this as the array length.
            return 2;
        }
        
    }
}

/*
 * Holds three unsigned 32-bit values and serializes them as a fixed three-element array. It is the
 * element type of ConfCraftCosts.upgrades. write opens an array sized by getFieldsCount, and
 * writeFields emits gold_min, seconds and boost in that order. readFields reads them back in the
 * same order, and read checks the surrounding array markers. copyFrom and clone copy the three
 * values field by field.
 */
namespace game
{
    public class ConfCraftTime: IMetaStruct
    {
        public uint gold_min = 0;
        public uint seconds = 0;
        public uint boost = 0;
        public static uint STATIC_CLASS_ID = 51916230;
        public uint CLASS_ID() { return 51916230; }
        public string CLASS_NAME() { return "ConfCraftTime"; }
        public ConfCraftTime()
        {
        }

        /// <summary>
        /// copyFrom and readFields call this first, so any field they do not set stays 0.
        /// </summary>
        public void reset()
        {
            gold_min = 0;
            seconds = 0;
            boost = 0;
        }

        public virtual void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfCraftTime.
            copyFrom((ConfCraftTime)other);
        }

        public void copyFrom(ConfCraftTime other)
        {
            reset();

            gold_min = other.gold_min;
            seconds = other.seconds;
            boost = other.boost;
        }

        public virtual IMetaStruct clone()
        {
            ConfCraftTime clone = new ConfCraftTime();
            clone.copy(this);
            return clone;
        }

        public virtual MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            // Example: gold_min=5, seconds=60, boost=2 is written as BeginArray(3), 5, 60, 2,
            // EndArray.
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
            // This write order is the stream order, and readFields reads the values back in
            // exactly this sequence. Reordering either method alone makes existing data read into
            // the wrong fields.
            if((result = writer.WriteU32(gold_min)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(seconds)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(boost)) != MetaIoError.Ok)
                return result;
            return result;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            result = reader.BeginArray();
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
            // The reset makes a failed read leave zeros behind. For example, if reading seconds
            // fails, gold_min keeps the value already read and boost stays 0.
            reset();
            if((result = reader.ReadU32(ref gold_min)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfCraftTime.gold_min', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref seconds)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfCraftTime.seconds', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref boost)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfCraftTime.boost', " + result);
                return result;
            }
            

            return result;
        }

        public virtual int getFieldsCount()
        {
            // This must equal the number of values writeFields emits, which is three, because
            // write announces it as the array length.
            return 3;
        }
        
    }
}

/*
 * Pairs two unsigned 32-bit values, proto_id and rating, and serializes them as a two-element
 * array. It is the element type of ConfEquipmentRatings.items. write wraps writeFields in array
 * markers sized by getFieldsCount, and read checks those markers before readFields reads the
 * values in the same order. reset zeroes both values and runs before every copy or read.
 */
namespace game
{
    public class ConfEquipmentRating: IMetaStruct
    {
        public uint proto_id = 0;
        public uint rating = 0;
        public static uint STATIC_CLASS_ID = 245454648;
        public uint CLASS_ID() { return 245454648; }
        public string CLASS_NAME() { return "ConfEquipmentRating"; }
        public ConfEquipmentRating()
        {
        }

        public void reset()
        {
            proto_id = 0;
            rating = 0;
        }

        public virtual void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfEquipmentRating.
            copyFrom((ConfEquipmentRating)other);
        }

        public void copyFrom(ConfEquipmentRating other)
        {
            reset();

            proto_id = other.proto_id;
            rating = other.rating;
        }

        public virtual IMetaStruct clone()
        {
            ConfEquipmentRating clone = new ConfEquipmentRating();
            clone.copy(this);
            return clone;
        }

        public virtual MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            // Example: proto_id=7, rating=120 is written as BeginArray(2), 7, 120, EndArray.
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
            // proto_id goes first and rating second. readFields depends on this order.
            if((result = writer.WriteU32(proto_id)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(rating)) != MetaIoError.Ok)
                return result;
            return result;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            result = reader.BeginArray();
            // WrongType from BeginArray, meaning the value is not an array, comes back as
            // InvalidStructSize.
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
            // Because of the reset, a failed rating read leaves proto_id with its newly read value
            // and rating at 0.
            reset();
            if((result = reader.ReadU32(ref proto_id)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfEquipmentRating.proto_id', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref rating)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfEquipmentRating.rating', " + result);
                return result;
            }
            

            return result;
        }

        public virtual int getFieldsCount()
        {
            // Two: proto_id and rating. The value is announced as the array length in write, so it
            // has to follow writeFields.
            return 2;
        }
        
    }
}

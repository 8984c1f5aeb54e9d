/*
 * Keeps a list of ConfEquipmentRating entries on top of the ConfBase fields and serializes them.
 * write and read put one array around everything, and inside it the base fields come first, then
 * items as a nested array of two-value element arrays. copyFrom and clone rebuild every element,
 * so a copy shares no entries with its source. copyFrom and readFields both begin with reset, so
 * they replace the existing items instead of appending to them.
 */
using System.Collections.Generic;

namespace game
{
    public class ConfEquipmentRatings : ConfBase, IMetaStruct
    {
        /// <summary>
        /// Entries keep the order they had in the stream or the source. A null list is treated as
        /// empty when copying or writing, and reset turns it into an empty list.
        /// </summary>
        public List<ConfEquipmentRating> items = new List<ConfEquipmentRating>();
        public static uint STATIC_CLASS_ID = 59954882;
        public uint CLASS_ID() { return 59954882; }
        public string CLASS_NAME() { return "ConfEquipmentRatings"; }
        public ConfEquipmentRatings()
        {
        }

        /// <summary>
        /// Declared with new, so it hides ConfBase.reset instead of overriding it. Calling reset
        /// through a ConfBase reference clears only the base part.
        /// </summary>
        public new void reset()
        {
            base.reset();
            if(items == null)
                items = new List<ConfEquipmentRating>();
            items.Clear();
        }

        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfEquipmentRatings.
            copyFrom((ConfEquipmentRatings)other);
        }

        public void copyFrom(ConfEquipmentRatings other)
        {
            reset();

            // The base fields are copied after reset has cleared items. The loop then refills
            // items from the source.
            base.copyFrom(other);
            
            for(int itemsIdx = 0; other.items != null && itemsIdx < other.items.Count; ++itemsIdx)
            {
                // Each entry gets its own new instance, so later edits on either side stay
                // separate.
                ConfEquipmentRating element = new ConfEquipmentRating();
                element.copyFrom(other.items[itemsIdx]);
                items.Add(element);
            }
        }

        public override IMetaStruct clone()
        {
            ConfEquipmentRatings clone = new ConfEquipmentRatings();
            clone.copy(this);
            return clone;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            // The outer array is announced with getFieldsCount elements. The body holds the base
            // fields followed by the items array.
            result = writer.BeginArray(getFieldsCount());
            if(result != MetaIoError.Ok)
                return result;
            result = writeFields(writer);
            if(result != MetaIoError.Ok)
                return result;
            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            if((result = base.writeFields(writer)) != MetaIoError.Ok)
                return result;

            // Example: two items give BeginArray(2), then BeginArray(2), proto_id, rating,
            // EndArray for each item, then EndArray. A null list gives BeginArray(0), EndArray.
            if((result = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.Ok)
                return result;
            for(int itemsIdx = 0; items != null && itemsIdx < items.Count; ++itemsIdx)
            {
                if((result = items[itemsIdx].write(writer)) != MetaIoError.Ok)
                    return result;
            }
            if((result = writer.EndArray()) != MetaIoError.Ok)
                return result;
            
            return result;
        }

        public override MetaIoError read(IDataReader reader)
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

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            // The reset runs before the base fields are read. On a failure partway through, items
            // holds only the entries read before the error.
            reset();
            if((result = base.readFields(reader)) != MetaIoError.Ok)
                return result;

            if((result = reader.BeginArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfEquipmentRatings.items.BeginArray', " + result);
                return result;
            }
            int itemsCount = 0;
            result = reader.GetArraySize(ref itemsCount);
            if(result != MetaIoError.Ok)
                return result;
            // The list grows once to the announced count. A count of 0 or less leaves capacity
            // alone and reads no elements.
            if(items.Capacity < itemsCount) items.Capacity = itemsCount;
            for(; itemsCount > 0; itemsCount--)
            {
                ConfEquipmentRating element = new ConfEquipmentRating();
                // Each element goes through ConfEquipmentRating.read, which expects its own array
                // markers around its two values.
                if((result = element.read(reader)) != MetaIoError.Ok)
                {
                    MetaHelper.LogError("Failed read 'ConfEquipmentRatings.items.[]', " + result);
                    return result;
                }
                items.Add(element);
            }
            if((result = reader.EndArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfEquipmentRatings.items.EndArray', " + result);
                return result;
            }
            

            return result;
        }

        public override int getFieldsCount()
        {
            // write uses this value as the element count of the outer array.
            return 3;
        }
        
    }
}

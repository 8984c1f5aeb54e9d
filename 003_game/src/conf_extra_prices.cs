/*
 * Defines the per-resource price tables used by ConfExtraPrices.resource_prices. ConfResourcePrice
 * holds a proto_id and a list of ConfResourcePriceItem, and each item pairs an unsigned max with
 * an ObscuredFloat price_per_item. Both types serialize as arrays: an item as [max,
 * price_per_item], and a price as [proto_id, [item, item, ...]], with every item carrying its own
 * array markers. Copying and cloning rebuild every item, and readFields resets first, so the
 * results replace old contents.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using ObscuredFloat = CodeStage.AntiCheat.ObscuredTypes.ObscuredFloat;

namespace game
{
    public class ConfResourcePriceItem: IMetaStruct
    {
        public uint max = 0;
        /// <summary>
        /// The price is kept as an ObscuredFloat, and conversion to and from float happens
        /// implicitly on assignment and when writing.
        /// </summary>
        public ObscuredFloat price_per_item = 0;
        public static uint STATIC_CLASS_ID = 167322790;
        public uint CLASS_ID() { return 167322790; }
        public string CLASS_NAME() { return "ConfResourcePriceItem"; }
        public ConfResourcePriceItem()
        {
        }

        public void reset()
        {
            max = 0;
            price_per_item = 0;
        }

        public virtual void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfResourcePriceItem.
            copyFrom((ConfResourcePriceItem)other);
        }

        public void copyFrom(ConfResourcePriceItem other)
        {
            reset();

            max = other.max;
            price_per_item = other.price_per_item;
        }

        public virtual IMetaStruct clone()
        {
            ConfResourcePriceItem clone = new ConfResourcePriceItem();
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
            if((result = writer.WriteU32(max)) != MetaIoError.Ok)
                return result;
            // The implicit conversion hands WriteFloat a plain float.
            if((result = writer.WriteFloat(price_per_item)) != MetaIoError.Ok)
                return result;
            return result;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            result = reader.BeginArray();
            // WrongType, meaning the value is not an array, is reported as InvalidStructSize.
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
            // The reset runs first, so a failed price read leaves max with its read value and
            // price_per_item at 0.
            reset();
            if((result = reader.ReadU32(ref max)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfResourcePriceItem.max', " + result);
                return result;
            }
            
            // ReadFloat needs a ref float, and an ObscuredFloat field cannot be passed as one, so
            // this local takes the value first.
            float priceperitem = 0;
            if((result = reader.ReadFloat(ref priceperitem)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfResourcePriceItem.price_per_item', " + result);
                return result;
            }
            // Assigned only after ReadFloat succeeds.
            price_per_item = priceperitem;
            

            return result;
        }

        public virtual int getFieldsCount()
        {
            return 2;
        }
        
    }

    public class ConfResourcePrice: IMetaStruct
    {
        public uint proto_id = 0;
        /// <summary>
        /// Items keep the order they had in the stream or the source. A null list counts as empty
        /// when copying or writing.
        /// </summary>
        public List<ConfResourcePriceItem> prices = new List<ConfResourcePriceItem>();
        public static uint STATIC_CLASS_ID = 248278130;
        public uint CLASS_ID() { return 248278130; }
        public string CLASS_NAME() { return "ConfResourcePrice"; }
        public ConfResourcePrice()
        {
        }

        public void reset()
        {
            proto_id = 0;
            // Replacing null here lets copyFrom and readFields add to the list without checking
            // it.
            if(prices == null)
                prices = new List<ConfResourcePriceItem>();
            prices.Clear();
        }

        public virtual void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfResourcePrice.
            copyFrom((ConfResourcePrice)other);
        }

        public void copyFrom(ConfResourcePrice other)
        {
            reset();

            proto_id = other.proto_id;
            for(int pricesIdx = 0; other.prices != null && pricesIdx < other.prices.Count; ++pricesIdx)
            {
                // Each item is a new instance, so the copy and the source never share price items.
                ConfResourcePriceItem element = new ConfResourcePriceItem();
                element.copyFrom(other.prices[pricesIdx]);
                prices.Add(element);
            }
        }

        public virtual IMetaStruct clone()
        {
            ConfResourcePrice clone = new ConfResourcePrice();
            clone.copy(this);
            return clone;
        }

        public virtual MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            // The outer array holds getFieldsCount values: proto_id and the nested prices array.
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
            if((result = writer.WriteU32(proto_id)) != MetaIoError.Ok)
                return result;

            // Example: proto_id=3 with items (10, 1.5) and (50, 1.2) gives 3, BeginArray(2), then
            // BeginArray(2), 10, 1.5, EndArray and BeginArray(2), 50, 1.2, EndArray, then
            // EndArray.
            if((result = writer.BeginArray(prices != null ? prices.Count : 0)) != MetaIoError.Ok)
                return result;
            for(int pricesIdx = 0; prices != null && pricesIdx < prices.Count; ++pricesIdx)
            {
                if((result = prices[pricesIdx].write(writer)) != MetaIoError.Ok)
                    return result;
            }
            if((result = writer.EndArray()) != MetaIoError.Ok)
                return result;
            
            return result;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError result = MetaIoError.Ok;
            result = reader.BeginArray();
            // A non-array value at this position turns WrongType into InvalidStructSize.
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
            // The reset runs first, so a failure partway through leaves proto_id and only the
            // items read before the error.
            reset();
            if((result = reader.ReadU32(ref proto_id)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfResourcePrice.proto_id', " + result);
                return result;
            }
            

            if((result = reader.BeginArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfResourcePrice.prices.BeginArray', " + result);
                return result;
            }
            int pricesCount = 0;
            result = reader.GetArraySize(ref pricesCount);
            if(result != MetaIoError.Ok)
                return result;
            // Capacity grows once to the announced count. A count of 0 or less adds nothing.
            if(prices.Capacity < pricesCount) prices.Capacity = pricesCount;
            for(; pricesCount > 0; pricesCount--)
            {
                ConfResourcePriceItem element = new ConfResourcePriceItem();
                // ConfResourcePriceItem.read expects each item in its own two-element array.
                if((result = element.read(reader)) != MetaIoError.Ok)
                {
                    MetaHelper.LogError("Failed read 'ConfResourcePrice.prices.[]', " + result);
                    return result;
                }
                prices.Add(element);
            }
            if((result = reader.EndArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfResourcePrice.prices.EndArray', " + result);
                return result;
            }
            

            return result;
        }

        public virtual int getFieldsCount()
        {
            // Two values, proto_id and the prices list, matching what writeFields emits.
            return 2;
        }
        
    }
}

/*
 * Holds extra prices on top of the ConfBase fields: five unsigned values, a list of
 * ConfResourcePrice entries, and two more unsigned values. write and read frame the object as one
 * array. Inside it, writeFields and readFields handle the base fields first and then the eight own
 * fields in declaration order, with the list as a nested array. copyFrom rebuilds the list and,
 * through ConfResourcePrice.copyFrom, each entry's inner prices list, so the copy is deep on both
 * levels. copyFrom and readFields start with reset, so their results replace the earlier state.
 */
using System.Collections.Generic;

namespace game
{
    public class ConfExtraPrices : ConfBase, IMetaStruct
    {
        public uint upgrade_job = 0;
        public uint potion_job = 0;
        public uint lockbox_reopen = 0;
        public uint revive = 0;
        public uint replay_dungeon = 0;
        /// <summary>
        /// Each entry carries its own list of ConfResourcePriceItem. Both list levels are copied
        /// and serialized element by element.
        /// </summary>
        public List<ConfResourcePrice> resource_prices = new List<ConfResourcePrice>();
        public uint pvp_attempt_base = 0;
        public uint pvp_attempt_mult = 0;
        public static uint STATIC_CLASS_ID = 196725842;
        public uint CLASS_ID() { return 196725842; }
        public string CLASS_NAME() { return "ConfExtraPrices"; }
        public ConfExtraPrices()
        {
        }

        /// <summary>
        /// Declared with new, so it hides ConfBase.reset; a ConfBase-typed call clears only the
        /// base part. It zeroes all seven unsigned fields and empties resource_prices, creating the
        /// list if it is null.
        /// </summary>
        public new void reset()
        {
            base.reset();
            upgrade_job = 0;
            potion_job = 0;
            lockbox_reopen = 0;
            revive = 0;
            replay_dungeon = 0;
            if(resource_prices == null)
                resource_prices = new List<ConfResourcePrice>();
            resource_prices.Clear();
            pvp_attempt_base = 0;
            pvp_attempt_mult = 0;
        }

        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfExtraPrices.
            copyFrom((ConfExtraPrices)other);
        }

        public void copyFrom(ConfExtraPrices other)
        {
            reset();

            // The base fields are copied after reset. Then the scalars are assigned and the list
            // is rebuilt entry by entry.
            base.copyFrom(other);
            
            upgrade_job = other.upgrade_job;
            potion_job = other.potion_job;
            lockbox_reopen = other.lockbox_reopen;
            revive = other.revive;
            replay_dungeon = other.replay_dungeon;
            for(int resourcepricesIdx = 0; other.resource_prices != null && resourcepricesIdx < other.resource_prices.Count; ++resourcepricesIdx)
            {
                // A new ConfResourcePrice is made for each entry, and its copyFrom rebuilds the
                // inner prices list as well. No list object is shared with the source.
                ConfResourcePrice element = new ConfResourcePrice();
                element.copyFrom(other.resource_prices[resourcepricesIdx]);
                resource_prices.Add(element);
            }
            pvp_attempt_base = other.pvp_attempt_base;
            pvp_attempt_mult = other.pvp_attempt_mult;
        }

        public override IMetaStruct clone()
        {
            ConfExtraPrices clone = new ConfExtraPrices();
            clone.copy(this);
            return clone;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            // The outer array length comes from getFieldsCount. Its body is the base output
            // followed by the eight own fields.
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
            // The order below is the stream order, and readFields mirrors it exactly: base,
            // upgrade_job, potion_job, lockbox_reopen, revive, replay_dungeon, the resource_prices
            // array, pvp_attempt_base, pvp_attempt_mult. Moving a field in only one of the two
            // methods shifts every later value.
            if((result = base.writeFields(writer)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(upgrade_job)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(potion_job)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(lockbox_reopen)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(revive)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(replay_dungeon)) != MetaIoError.Ok)
                return result;

            // A null list is written as an empty array. Example: one entry with proto_id=3 and no
            // price items gives BeginArray(1), BeginArray(2), 3, BeginArray(0), EndArray,
            // EndArray, EndArray.
            if((result = writer.BeginArray(resource_prices != null ? resource_prices.Count : 0)) != MetaIoError.Ok)
                return result;
            for(int resource_pricesIdx = 0; resource_prices != null && resource_pricesIdx < resource_prices.Count; ++resource_pricesIdx)
            {
                if((result = resource_prices[resource_pricesIdx].write(writer)) != MetaIoError.Ok)
                    return result;
            }
            if((result = writer.EndArray()) != MetaIoError.Ok)
                return result;
            
            // These two values come after the array is closed, so a reader must get through the
            // whole resource_prices array before it reaches them.
            if((result = writer.WriteU32(pvp_attempt_base)) != MetaIoError.Ok)
                return result;
            if((result = writer.WriteU32(pvp_attempt_mult)) != MetaIoError.Ok)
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
            // Because of the early reset, a failure leaves partial state. For example, if the
            // second resource_prices entry fails, the five scalars keep their read values, the
            // list holds one entry, and both pvp values stay 0.
            reset();
            if((result = base.readFields(reader)) != MetaIoError.Ok)
                return result;
            if((result = reader.ReadU32(ref upgrade_job)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.upgrade_job', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref potion_job)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.potion_job', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref lockbox_reopen)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.lockbox_reopen', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref revive)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.revive', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref replay_dungeon)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.replay_dungeon', " + result);
                return result;
            }
            

            if((result = reader.BeginArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.resource_prices.BeginArray', " + result);
                return result;
            }
            int resourcepricesCount = 0;
            result = reader.GetArraySize(ref resourcepricesCount);
            if(result != MetaIoError.Ok)
                return result;
            // The list is sized once to the announced count. A count of 0 or less leaves capacity
            // as it is and reads nothing.
            if(resource_prices.Capacity < resourcepricesCount) resource_prices.Capacity = resourcepricesCount;
            for(; resourcepricesCount > 0; resourcepricesCount--)
            {
                ConfResourcePrice element = new ConfResourcePrice();
                // ConfResourcePrice.read expects each entry wrapped in its own array, with its
                // price items nested inside.
                if((result = element.read(reader)) != MetaIoError.Ok)
                {
                    MetaHelper.LogError("Failed read 'ConfExtraPrices.resource_prices.[]', " + result);
                    return result;
                }
                resource_prices.Add(element);
            }
            if((result = reader.EndArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.resource_prices.EndArray', " + result);
                return result;
            }
            
            // This is reached only after the array's EndArray has succeeded, which keeps the
            // reader in step with the write order.
            if((result = reader.ReadU32(ref pvp_attempt_base)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.pvp_attempt_base', " + result);
                return result;
            }
            
            if((result = reader.ReadU32(ref pvp_attempt_mult)) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfExtraPrices.pvp_attempt_mult', " + result);
                return result;
            }
            

            return result;
        }

        public override int getFieldsCount()
        {
            // write announces this as the element count of the outer array, so it has to stay in
            // step with writeFields, base part included.
            return 10;
        }
        
    }
}

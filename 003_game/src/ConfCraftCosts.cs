/*
 * Keeps a list of ConfCraftTime entries on top of the ConfBase fields, and moves it to and from an
 * IDataWriter/IDataReader stream. write and read put one array around the object. Inside it,
 * writeFields and readFields handle the base fields first and then the list, as a nested array of
 * element arrays. copyFrom and clone build a new ConfCraftTime for each entry, so a copy never
 * shares list elements with its source. copyFrom and readFields both call reset first, so they
 * replace the old contents instead of adding to them.
 */
using System.Collections.Generic;

namespace game
{
    public class ConfCraftCosts : ConfBase, IMetaStruct
    {
        /// <summary>
        /// Elements keep the order they had in the stream. writeFields and copyFrom accept a null
        /// list, and reset replaces null with an empty list.
        /// </summary>
        public List<ConfCraftTime> upgrades = new List<ConfCraftTime>();
        public static uint STATIC_CLASS_ID = 189794695;
        public uint CLASS_ID() { return 189794695; }
        public string CLASS_NAME() { return "ConfCraftCosts"; }
        public ConfCraftCosts()
        {
        }

        /// <summary>
        /// Declared with new, so it hides ConfBase.reset instead of overriding it. A call made
        /// through a ConfBase-typed reference runs only the base version and leaves upgrades
        /// untouched.
        /// </summary>
        public new void reset()
        {
            base.reset();
            if(upgrades == null)
                upgrades = new List<ConfCraftTime>();
            upgrades.Clear();
        }

        public override void copy(IMetaStruct other)
        {
            // The cast throws InvalidCastException when other is not a ConfCraftCosts.
            copyFrom((ConfCraftCosts)other);
        }

        public void copyFrom(ConfCraftCosts other)
        {
            // reset runs before the base fields are copied, so the list starts empty and ends with
            // exactly the source's elements.
            reset();

            base.copyFrom(other);
            
            // A null source list skips the loop, which leaves this list empty after the earlier
            // reset.
            for(int upgradesIdx = 0; other.upgrades != null && upgradesIdx < other.upgrades.Count; ++upgradesIdx)
            {
                // A fresh element is made for each entry, so later changes to the source's entries
                // do not reach this copy.
                ConfCraftTime element = new ConfCraftTime();
                element.copyFrom(other.upgrades[upgradesIdx]);
                upgrades.Add(element);
            }
        }

        public override IMetaStruct clone()
        {
            ConfCraftCosts clone = new ConfCraftCosts();
            clone.copy(this);
            return clone;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            MetaIoError result = MetaIoError.Ok;
            // The count from getFieldsCount is announced before any field is written. The array
            // body is whatever base.writeFields and this class's writeFields emit.
            result = writer.BeginArray(getFieldsCount());
            if(result != MetaIoError.Ok)
                return result;
            // On failure the method returns at once, without EndArray, so the writer is left
            // inside the open array.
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

            // A null list is written as a zero-length array. Example: two upgrades give
            // BeginArray(2), then each ConfCraftTime as its own BeginArray(3) with three U32
            // values and EndArray, then EndArray.
            if((result = writer.BeginArray(upgrades != null ? upgrades.Count : 0)) != MetaIoError.Ok)
                return result;
            for(int upgradesIdx = 0; upgrades != null && upgradesIdx < upgrades.Count; ++upgradesIdx)
            {
                if((result = upgrades[upgradesIdx].write(writer)) != MetaIoError.Ok)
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
            // The reset comes before anything is read. If a later step fails, the object holds
            // what was read up to that point, and the list holds only the elements read before the
            // failure.
            reset();
            if((result = base.readFields(reader)) != MetaIoError.Ok)
                return result;

            if((result = reader.BeginArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfCraftCosts.upgrades.BeginArray', " + result);
                return result;
            }
            int upgradesCount = 0;
            result = reader.GetArraySize(ref upgradesCount);
            if(result != MetaIoError.Ok)
                return result;
            // Capacity grows once, to the announced size, before elements are added. A zero or
            // negative count changes nothing and skips the loop.
            if(upgrades.Capacity < upgradesCount) upgrades.Capacity = upgradesCount;
            for(; upgradesCount > 0; upgradesCount--)
            {
                ConfCraftTime element = new ConfCraftTime();
                // Each element reads its own array markers through ConfCraftTime.read, so the
                // elements have to appear in the stream as nested arrays.
                if((result = element.read(reader)) != MetaIoError.Ok)
                {
                    MetaHelper.LogError("Failed read 'ConfCraftCosts.upgrades.[]', " + result);
                    return result;
                }
                upgrades.Add(element);
            }
            if((result = reader.EndArray()) != MetaIoError.Ok)
            {
                MetaHelper.LogError("Failed read 'ConfCraftCosts.upgrades.EndArray', " + result);
                return result;
            }
            

            return result;
        }

        public override int getFieldsCount()
        {
            // write passes this value to BeginArray as the element count of the outer array.
            return 3;
        }
        
    }
}

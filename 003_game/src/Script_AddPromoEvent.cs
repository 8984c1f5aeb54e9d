/*
 * Holds a list of ConfPromoEvent entries for one script step and carries it through copy, reset
 * and array-framed reads and writes. write frames the object as an array. writeFields emits the
 * ScriptBase fields and then the list as a nested array with its own count. readFields rebuilds
 * the list from that nested array after reset has emptied it. Copies store the clone of each
 * source entry rather than the entry itself.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using System;

namespace game
{
    public class Script_AddPromoEvent : ScriptBase, IMetaStruct
    {
        // Script description (lines starting with double slash):
        /*
      //
      // Adds promo event
    */        
        public List<ConfPromoEvent> events = new List<ConfPromoEvent>();
        public static uint STATIC_CLASS_ID = 199817663;
        public uint CLASS_ID()
        {
            return 199817663;
        }
        
        public string CLASS_NAME()
        {
            return "Script_AddPromoEvent";
        }
        
        public Script_AddPromoEvent ()
        {
        }
        public override void copy(IMetaStruct other)
        {
            copyFrom((Script_AddPromoEvent) other);
        }

        public void copyFrom(Script_AddPromoEvent other)
        {
            // reset empties this list first, so the copied entries replace the old ones instead of
            // being appended to them.
            reset();
            base.copyFrom(other);
            // A null list on other counts as empty. Each entry is added as the result of its clone
            // call.
            for (int iteratorIdIndex = 0; other.events != null && iteratorIdIndex < other.events.Count; ++iteratorIdIndex)
            {
                ConfPromoEvent new_value = (ConfPromoEvent) other.events[iteratorIdIndex].clone();
                this.events.Add(new_value);
            }
        }
        
        /**
         * Creates a full copy of current instance.
         *
         * Note: implementation in auto-generated classes
         */
        public override IMetaStruct clone()
        {
            Script_AddPromoEvent res = new Script_AddPromoEvent();
            res.copy(this);
            return res;
        }

        public void reset()
        {
            base.reset();
            // A null list is replaced with a new one, so code that runs after reset can use events
            // without a null check.
            if (this.events == null)
                this.events = new List<ConfPromoEvent>();
            this.events.Clear();
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // array start
            var error = writer.BeginArray(getFieldsCount());
            if (error != MetaIoError.Ok)
                return error;

            // fields
            error = writeFields(writer);
            if (error != MetaIoError.Ok)
                return error;

            return writer.EndArray();
        }

        public override MetaIoError writeFields(IDataWriter writer)
        {
            var error = MetaIoError.Ok;
            if ((error = base.writeFields(writer)) != MetaIoError.Ok) return error;
  // The nested array's count is the list size, or 0 for a null list, in which case no elements
  // follow.
  if ((error = writer.BeginArray(this.events != null ? this.events.Count : 0)) != MetaIoError.Ok) return error;
for (int iteratorIdIndex = 0; this.events != null && iteratorIdIndex < this.events.Count; ++iteratorIdIndex)
{
            // Each entry is written through MetaHelper.writeGeneric. The first failing entry stops
            // the write, and its error is returned.
            if ((error = MetaHelper.writeGeneric(writer, this.events[iteratorIdIndex])) != MetaIoError.Ok)
              return error;
}
if ((error = writer.EndArray()) != MetaIoError.Ok)
                return error;

            return error;
        }

        public override MetaIoError read(IDataReader reader)
        {
            var error = MetaIoError.Ok;

            // array
            error = reader.BeginArray();
            if (error != MetaIoError.Ok)
                return error == MetaIoError.ContainerEnd ? MetaIoError.ClassPropertiesNotMatch : error;

            error = readFields(reader);
            if (error != MetaIoError.Ok)
                return error;

            error = reader.EndArray();
            if (error != MetaIoError.Ok)
                return error;

            return error;
        }

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError error;
            reset();
            if ((error = base.readFields(reader)) != MetaIoError.Ok) return error;
  // The list is a nested array inside the object's own array, so its BeginArray and EndArray pair
  // up with the ones in writeFields.
  if ((error = reader.BeginArray()) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_AddPromoEvent.events.BeginArray', " + error);
return error; }
{
Int32 __iteratorCount = 0;
// The element count comes from the stream. For example, 3 means the loop calls readGeneric three
// times.
error = reader.GetArraySize(ref __iteratorCount);
if (error != MetaIoError.Ok)
  return error;
// Capacity is raised once to the announced count so that the adds below do not grow the list step
// by step; it is never lowered.
if (this.events.Capacity < __iteratorCount)
    this.events.Capacity = __iteratorCount;
while(__iteratorCount > 0)
{
{
ConfPromoEvent var_value = new ConfPromoEvent();
// Each element is read with readGeneric and cast to ConfPromoEvent. A null result or an error ends
// the read and returns error, leaving the elements read so far in the list.
if ((var_value = (ConfPromoEvent)MetaHelper.readGeneric(reader, ref error)) == null || error != MetaIoError.Ok)
  return error;
else
  this.events.Add(var_value);
}
__iteratorCount--;
}
}
if ((error = reader.EndArray()) != MetaIoError.Ok) {
MetaHelper.LogError("Failed read 'Script_AddPromoEvent.events.EndArray', " + error);
return error; }

            return error;
        }

        /// <summary>
        /// The events list counts as one field however many events it holds.
        /// </summary>
        public override int getFieldsCount()
        {
            return 1;
        }
    }
}

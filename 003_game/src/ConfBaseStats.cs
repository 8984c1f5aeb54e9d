/*
 * Keeps a list of ConfBaseStatsItem entries on top of the ConfBase fields and moves it through
 * copy, clone and a stream of IDataWriter and IDataReader calls. write wraps writeFields in one
 * array whose length comes from getFieldsCount. writeFields emits ConfBase's fields and then items
 * as a nested array, and readFields reads them back in that same order, so the two must change
 * together. copyFrom and readFields both reset first, so a reused instance ends up holding only
 * the newly supplied items.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfBaseStats : ConfBase, IMetaStruct
	{
		public List<ConfBaseStatsItem> items = new List<ConfBaseStatsItem>();
		public static uint       STATIC_CLASS_ID = 43442655;

		public uint    CLASS_ID()   { return 43442655; }
		public string  CLASS_NAME() { return "ConfBaseStats"; }
		public void reset()
		{
			base.reset();
			// reset also replaces a null items list, so every later Add and Capacity call has a
			// list to work on.
			if (null == items) { items = new List<ConfBaseStatsItem>(); }
			items.Clear();
		}
		public override void copy(IMetaStruct other) { copyFrom((ConfBaseStats) other); }
		public void copyFrom(ConfBaseStats other)
		{
			reset();
			base.copyFrom(other);
			// Each item is copied into a new ConfBaseStatsItem, so the two lists share no element
			// objects; a null source list copies as empty.
			for (int _i = 0; null != other.items && _i < other.items.Count; ++_i)
			{
				var tmp_items = new ConfBaseStatsItem();
				tmp_items.copyFrom(other.items[_i]);
				items.Add(tmp_items);
			}
		}
		public override IMetaStruct clone() { ConfBaseStats retval = new ConfBaseStats(); retval.copy(this); return retval; }
		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok) { return err; }

			err = writeFields(writer);
			if (err != MetaIoError.Ok) { return err; }

			return writer.EndArray();
		}

		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;

			if((err = base.writeFields(writer)) != MetaIoError.Ok) { return err; }
			if((err = writer.BeginArray(null != items ? items.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != items && _i < items.Count; ++_i)
			{
				if((err = items[_i].write(writer)) != MetaIoError.Ok) { return err; }
			}
			if((err = writer.EndArray()) != MetaIoError.Ok) { return err; }

			return err;
		}

		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			err = reader.BeginArray();
			// A null where this struct's array should begin is reported as StructIsNull; any other
			// error is returned unchanged.
			if(err != MetaIoError.Ok) { return err == MetaIoError.NextIsNull ? MetaIoError.StructIsNull : err; }

			err = readFields(reader);
			if (err != MetaIoError.Ok) { return err; }

			err = reader.EndArray();
			if (err != MetaIoError.Ok) { return err; }

			return err;
		}

		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			reset();
			if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfBaseStats.items.BeginArray', " + err); return err; }
			int items_count = 0;
			err = reader.GetArraySize(ref items_count);
			if (err != MetaIoError.Ok) { return err; }
			// Reserves room for the announced count before the loop and never shrinks the list; a
			// zero or negative count leaves Capacity alone and the loop below adds nothing.
			if (items.Capacity < items_count) { items.Capacity = items_count; }
			for (;items_count > 0; --items_count)
			{
				var ctx_items = new ConfBaseStatsItem();
				if ((err = ctx_items.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfBaseStats.items.[]', " + err); return err; }
				items.Add(ctx_items);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfBaseStats.items.EndArray', " + err); return err; }

			return err;
		}

		/// <summary>
		/// This is the count that write announces for the array that writeFields fills with
		/// ConfBase's fields followed by items.
		/// </summary>
		public override int getFieldsCount()
		{
			return 3;
		}
	}
}

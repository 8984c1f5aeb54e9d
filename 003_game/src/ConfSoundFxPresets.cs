/*
 * Collects sound effect presets under the ConfBase fields and moves the collection through copy,
 * clone and stream I/O. writeFields emits ConfBase's fields first and then the presets as a nested
 * array, each preset written by ConfSoundFxPreset.write with its own framing. readFields reads the
 * base fields and then each preset through ConfSoundFxPreset.read. Presets are copied field by
 * field into new objects, so a copy or clone shares no preset with its source.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfSoundFxPresets : ConfBase, IMetaStruct
	{
		public List<ConfSoundFxPreset>  presets = new List<ConfSoundFxPreset>();
		public static uint              STATIC_CLASS_ID = 214381937;

		public uint    CLASS_ID()   { return 214381937; }
		public string  CLASS_NAME() { return "ConfSoundFxPresets"; }
		public void reset()
		{
			base.reset();
			// Replaces a null presets list so that later Add and Capacity calls always have a list
			// to work on.
			if (null == presets) { presets = new List<ConfSoundFxPreset>(); }
			presets.Clear();
		}
		public override void    copy(IMetaStruct other) { copyFrom((ConfSoundFxPresets) other); }
		public void copyFrom(ConfSoundFxPresets other)
		{
			reset();
			base.copyFrom(other);
			for (int _i = 0; null != other.presets && _i < other.presets.Count; ++_i)
			{
				// Uses new ConfSoundFxPreset plus copyFrom rather than clone, so each copied entry
				// is exactly a ConfSoundFxPreset; its effects are still cloned one by one inside
				// copyFrom.
				var tmp_presets = new ConfSoundFxPreset();
				tmp_presets.copyFrom(other.presets[_i]);
				presets.Add(tmp_presets);
			}
		}
		public override IMetaStruct clone() { ConfSoundFxPresets retval = new ConfSoundFxPresets(); retval.copy(this); return retval; }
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
			if((err = writer.BeginArray(null != presets ? presets.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != presets && _i < presets.Count; ++_i)
			{
				if((err = presets[_i].write(writer)) != MetaIoError.Ok) { return err; }
			}
			if((err = writer.EndArray()) != MetaIoError.Ok) { return err; }

			return err;
		}

		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			err = reader.BeginArray();
			// NextIsNull at the start of the array becomes StructIsNull; any other error is
			// returned as it came.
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

			// reset runs before base.readFields, so presets from an earlier read are gone even if
			// the base read then fails.
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSoundFxPresets.presets.BeginArray', " + err); return err; }
			int presets_count = 0;
			err = reader.GetArraySize(ref presets_count);
			if (err != MetaIoError.Ok) { return err; }
			if (presets.Capacity < presets_count) { presets.Capacity = presets_count; }
			for (;presets_count > 0; --presets_count)
			{
				var ctx_presets = new ConfSoundFxPreset();
				// Each preset reads its own array framing, so a failure inside one preset stops
				// the whole read after logging which list failed.
				if ((err = ctx_presets.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSoundFxPresets.presets.[]', " + err); return err; }
				presets.Add(ctx_presets);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSoundFxPresets.presets.EndArray', " + err); return err; }

			return err;
		}

		/// <summary>
		/// This is the count that write announces for the array that writeFields fills with
		/// ConfBase's fields followed by presets.
		/// </summary>
		public override int getFieldsCount()
		{
			return 3;
		}
	}
}

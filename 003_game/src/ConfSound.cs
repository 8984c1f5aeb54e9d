/*
 * Describes a sound entry: scalar settings, a list of effects and a list of preset names, with
 * copy, clone and stream I/O. The effects list is polymorphic and can hold ConfSoundEffect
 * subclasses such as ConfPitch. For that reason copyFrom duplicates entries with their virtual
 * clone, and the stream methods pass them through MetaHelper.writeGeneric and readGeneric instead
 * of a fixed element type. Every other field goes straight through the reader and writer, in the
 * same order on both sides.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfSound : IMetaStruct
	{
		public string                   clip = string.Empty;
		public ObscuredFloat            chance = 1;
		public int                      loop;
		public List<ConfSoundEffect>    fx = new List<ConfSoundEffect>();
		public List<string>             presets = new List<string>();
		public static uint              STATIC_CLASS_ID = 43276569;

		public uint    CLASS_ID()   { return 43276569; }
		public string  CLASS_NAME() { return "ConfSound"; }
		public void reset()
		{
			clip = string.Empty;
			chance = 1;
			loop = 0;
			if (null == fx) { fx = new List<ConfSoundEffect>(); }
			fx.Clear();
			if (null == presets) { presets = new List<string>(); }
			presets.Clear();
		}
		/// <summary>
		/// The cast throws InvalidCastException unless other is a ConfSound or a subclass of it.
		/// </summary>
		public virtual void   copy(IMetaStruct other) { copyFrom((ConfSound) other); }
		public void copyFrom(ConfSound other)
		{
			reset();
			clip = other.clip;
			chance = other.chance;
			loop = other.loop;
			for (int _i = 0; null != other.fx && _i < other.fx.Count; ++_i)
			{
				// clone is virtual, so a ConfPitch entry copies as a new ConfPitch; the new list
				// owns separate effect objects, while preset strings are shared as immutable
				// values.
				var tmp_fx = (ConfSoundEffect)other.fx[_i].clone();
				fx.Add(tmp_fx);
			}
			for (int _i = 0; null != other.presets && _i < other.presets.Count; ++_i)
			{
				presets.Add(other.presets[_i]);
			}
		}
		public virtual IMetaStruct clone() { ConfSound retval = new ConfSound(); retval.copy(this); return retval; }
		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok) { return err; }

			err = writeFields(writer);
			if (err != MetaIoError.Ok) { return err; }

			return writer.EndArray();
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;

			if((err = writer.WriteString(clip)) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteFloat(chance)) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteI32(loop)) != MetaIoError.Ok) { return err; }
			// Each effect goes through writeGeneric rather than its own write; the array length is
			// the list count, or 0 when fx is null.
			if((err = writer.BeginArray(null != fx ? fx.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != fx && _i < fx.Count; ++_i)
			{
				if((err = MetaHelper.writeGeneric(writer, fx[_i])) != MetaIoError.Ok) { return err; }
			}
			if((err = writer.EndArray()) != MetaIoError.Ok) { return err; }
			if((err = writer.BeginArray(null != presets ? presets.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != presets && _i < presets.Count; ++_i)
			{
				if((err = writer.WriteString(presets[_i])) != MetaIoError.Ok) { return err; }
			}
			if((err = writer.EndArray()) != MetaIoError.Ok) { return err; }

			return err;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			err = reader.BeginArray();
			if(err != MetaIoError.Ok) { return err == MetaIoError.NextIsNull ? MetaIoError.StructIsNull : err; }

			err = readFields(reader);
			if (err != MetaIoError.Ok) { return err; }

			err = reader.EndArray();
			if (err != MetaIoError.Ok) { return err; }

			return err;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			// reset empties both lists before reading, so no entries from an earlier read remain.
			reset();
			if ((err = reader.ReadString(ref clip)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.clip', " + err); return err; }
			float chance_conv = 0;
			if ((err = reader.ReadFloat(ref chance_conv)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.chance', " + err); return err; }
			// ReadFloat fills a local float because the ObscuredFloat field cannot be passed by
			// ref as a float.
			chance = (ObscuredFloat)chance_conv;
			if ((err = reader.ReadI32(ref loop)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.loop', " + err); return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.fx.BeginArray', " + err); return err; }
			int fx_count = 0;
			err = reader.GetArraySize(ref fx_count);
			if (err != MetaIoError.Ok) { return err; }
			// Capacity only grows to the announced size; a zero or negative count leaves it
			// unchanged and skips the loop.
			if (fx.Capacity < fx_count) { fx.Capacity = fx_count; }
			for (;fx_count > 0; --fx_count)
			{
				var ctx_fx = new ConfSoundEffect();
				// readGeneric builds the element itself, and its result replaces the object
				// created above; a null result or an error stops the read here without a log
				// message and returns err, leaving fx with the entries read so far.
				if ((ctx_fx = (ConfSoundEffect)MetaHelper.readGeneric(reader, ref err)) == null || err != MetaIoError.Ok) { return err; }
				fx.Add(ctx_fx);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.fx.EndArray', " + err); return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.presets.BeginArray', " + err); return err; }
			int presets_count = 0;
			err = reader.GetArraySize(ref presets_count);
			if (err != MetaIoError.Ok) { return err; }
			if (presets.Capacity < presets_count) { presets.Capacity = presets_count; }
			for (;presets_count > 0; --presets_count)
			{
				var ctx_presets = string.Empty;
				if ((err = reader.ReadString(ref ctx_presets)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.presets.[]', " + err); return err; }
				presets.Add(ctx_presets);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSound.presets.EndArray', " + err); return err; }

			return err;
		}

		/// <summary>
		/// Five matches clip, chance, loop, fx and presets, the values that writeFields places
		/// inside write's array.
		/// </summary>
		public virtual int getFieldsCount()
		{
			return 5;
		}
	}
}

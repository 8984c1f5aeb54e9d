/*
 * Pairs a preset name with a polymorphic list of sound effects and moves it through copy, clone
 * and stream I/O. Entries can be any ConfSoundEffect subclass. For that reason copyFrom duplicates
 * them with the virtual clone, and the stream methods go through MetaHelper.writeGeneric and
 * readGeneric. writeFields emits the name and then the effects array, and readFields resets and
 * then reads them back in that order.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfSoundFxPreset : IMetaStruct
	{
		public string               name = string.Empty;
		public List<ConfSoundEffect> fx = new List<ConfSoundEffect>();
		public static uint          STATIC_CLASS_ID = 249306084;

		public uint    CLASS_ID()   { return 249306084; }
		public string  CLASS_NAME() { return "ConfSoundFxPreset"; }
		public void reset()
		{
			name = string.Empty;
			if (null == fx) { fx = new List<ConfSoundEffect>(); }
			fx.Clear();
		}
		public virtual void   copy(IMetaStruct other) { copyFrom((ConfSoundFxPreset) other); }
		public void copyFrom(ConfSoundFxPreset other)
		{
			reset();
			name = other.name;
			for (int _i = 0; null != other.fx && _i < other.fx.Count; ++_i)
			{
				// Each entry is cloned, so the copy owns its own effect objects of the same
				// runtime types.
				var tmp_fx = (ConfSoundEffect)other.fx[_i].clone();
				fx.Add(tmp_fx);
			}
		}
		public virtual IMetaStruct clone() { ConfSoundFxPreset retval = new ConfSoundFxPreset(); retval.copy(this); return retval; }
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

			if((err = writer.WriteString(name)) != MetaIoError.Ok) { return err; }
			// A null fx is written as an empty array, which readFields later restores as an empty
			// list.
			if((err = writer.BeginArray(null != fx ? fx.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != fx && _i < fx.Count; ++_i)
			{
				if((err = MetaHelper.writeGeneric(writer, fx[_i])) != MetaIoError.Ok) { return err; }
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

			// reset clears fx first, so a reused preset holds only the effects from this stream.
			reset();
			if ((err = reader.ReadString(ref name)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSoundFxPreset.name', " + err); return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSoundFxPreset.fx.BeginArray', " + err); return err; }
			int fx_count = 0;
			err = reader.GetArraySize(ref fx_count);
			if (err != MetaIoError.Ok) { return err; }
			// Capacity only grows; a zero or negative count skips this and the loop below.
			if (fx.Capacity < fx_count) { fx.Capacity = fx_count; }
			for (;fx_count > 0; --fx_count)
			{
				var ctx_fx = new ConfSoundEffect();
				// The effect returned by readGeneric replaces the one created above; a null result
				// or an error ends the read and returns err without a log message.
				if ((ctx_fx = (ConfSoundEffect)MetaHelper.readGeneric(reader, ref err)) == null || err != MetaIoError.Ok) { return err; }
				fx.Add(ctx_fx);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfSoundFxPreset.fx.EndArray', " + err); return err; }

			return err;
		}

		/// <summary>
		/// Two counts name and fx.
		/// </summary>
		public virtual int getFieldsCount()
		{
			return 2;
		}
	}
}

/*
 * Adds a pitch range and a step count to the sound-effect base type and handles its copy, clone
 * and stream I/O. The range values are held as ObscuredFloat from the CodeStage anti-cheat library
 * but pass to and from the reader and writer as plain floats. writeFields emits the base's fields
 * and then min, max and steps, and readFields reads them in the same order. Because clone and copy
 * override the base versions, an instance stored in a List<ConfSoundEffect> keeps its ConfPitch
 * type when copied.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfPitch : ConfSoundEffect, IMetaStruct
	{
		public ObscuredFloat    min = 1;
		public ObscuredFloat    max = 1;
		public uint             steps;
		public static uint      STATIC_CLASS_ID = 226829380;

		public uint    CLASS_ID()   { return 226829380; }
		public string  CLASS_NAME() { return "ConfPitch"; }
		public void reset()
		{
			// This reset hides the base reset rather than overriding it, so it calls base.reset()
			// itself before restoring min and max to their initializer value of 1.
			base.reset();
			min = 1;
			max = 1;
			steps = 0;
		}
		/// <summary>
		/// The cast throws InvalidCastException unless other is a ConfPitch or a subclass of it.
		/// </summary>
		public override void    copy(IMetaStruct other) { copyFrom((ConfPitch) other); }
		public void copyFrom(ConfPitch other)
		{
			reset();
			base.copyFrom(other);
			min = other.min;
			max = other.max;
			steps = other.steps;
		}
		public override IMetaStruct clone() { ConfPitch retval = new ConfPitch(); retval.copy(this); return retval; }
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
			if((err = writer.WriteFloat(min)) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteFloat(max)) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteU32(steps)) != MetaIoError.Ok) { return err; }

			return err;
		}

		public override MetaIoError read(IDataReader reader)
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

		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			reset();
			if ((err = base.readFields(reader)) != MetaIoError.Ok) { return err; }
			// ReadFloat needs a ref float, which an ObscuredFloat field cannot supply, so each
			// value is read into a local and then converted.
			float min_conv = 0;
			if ((err = reader.ReadFloat(ref min_conv)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPitch.min', " + err); return err; }
			min = (ObscuredFloat)min_conv;
			float max_conv = 0;
			if ((err = reader.ReadFloat(ref max_conv)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPitch.max', " + err); return err; }
			max = (ObscuredFloat)max_conv;
			if ((err = reader.ReadU32(ref steps)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfPitch.steps', " + err); return err; }

			return err;
		}

		/// <summary>
		/// Three counts min, max and steps; ConfSoundEffect contributes no fields of its own.
		/// </summary>
		public override int getFieldsCount()
		{
			return 3;
		}
	}
}

/*
 * Serves as the base type for sound effects and has no data of its own: reset and copyFrom do
 * nothing beyond resetting, readFields only resets, and writeFields emits nothing. Subclasses such
 * as ConfPitch override copy, clone, write, read and the field methods. write here still frames an
 * array of getFieldsCount() elements, which is empty.
 */
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfSoundEffect : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 74759008;

		public uint    CLASS_ID()   { return 74759008; }
		public string  CLASS_NAME() { return "ConfSoundEffect"; }
		public void reset()
		{
		}
		/// <summary>
		/// The cast throws InvalidCastException unless other is a ConfSoundEffect or a subclass of
		/// it.
		/// </summary>
		public virtual void   copy(IMetaStruct other) { copyFrom((ConfSoundEffect) other); }
		public void copyFrom(ConfSoundEffect other)
		{
			reset();
		}
		public virtual IMetaStruct clone() { ConfSoundEffect retval = new ConfSoundEffect(); retval.copy(this); return retval; }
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

			reset();

			return err;
		}

		/// <summary>
		/// Zero because no fields exist here; subclasses return their full count, as ConfPitch
		/// returns 3.
		/// </summary>
		public virtual int getFieldsCount()
		{
			return 0;
		}
	}
}

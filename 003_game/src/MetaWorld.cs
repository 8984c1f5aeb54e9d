/*
 * Holds one dungeon difficulty record as a self-contained IMetaStruct with no base fields: reset
 * zeroes it, copyFrom and clone duplicate it, and write and read frame its two values as an array,
 * level first and then difficulty. readFields resets before reading, so a failure on level leaves
 * difficulty at zero. The order in writeFields must match the order in readFields.
 */
namespace game {
	/// <summary>
	/// One difficulty of a dungeon: the level its monsters have, and how hard it is relative to
	/// the other dungeons.
	/// </summary>
	public class ConfDungeonDifficulty : IMetaStruct {
		public static uint STATIC_CLASS_ID = 197126610u;
		public uint CLASS_ID() {return 197126610u;}
		public string CLASS_NAME() {return "ConfDungeonDifficulty";}
		public uint level = 0;
		public float difficulty = 0;

		public void reset() {
			level = 0;
			difficulty = 0;
		}
		/// <summary>
		/// Virtual, like the I/O methods, while reset is not; the cast throws InvalidCastException
		/// for any other IMetaStruct.
		/// </summary>
		public virtual void copy(IMetaStruct other) {copyFrom((ConfDungeonDifficulty) other);}
		public void copyFrom(ConfDungeonDifficulty other) {
			reset();
			level = other.level;
			difficulty = other.difficulty;
		}
		public virtual IMetaStruct clone() {
			ConfDungeonDifficulty clone = new ConfDungeonDifficulty();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(difficulty)) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			// NotFound from BeginArray is reported as StructIsNull; any other error is returned as
			// it is.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfDungeonDifficulty.level', " + err); return err;}
			if ((err = reader.ReadFloat(ref difficulty)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfDungeonDifficulty.difficulty', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Fixed at two because nothing is inherited: level as U32 and difficulty as float.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}
}

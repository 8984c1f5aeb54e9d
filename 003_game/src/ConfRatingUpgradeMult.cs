/*
 * Pairs an unsigned level with a float multiplier and serializes them as a two-element array,
 * level as a u32 and then mult as a float. read and write wrap readFields and writeFields in the
 * array frame, and the two field methods share one order. clone builds a new instance and fills it
 * through copy and copyFrom.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class ConfRatingUpgradeMult : IMetaStruct
    {
        public ConfRatingUpgradeMult()
        {
        }

        public static uint STATIC_CLASS_ID = 127228358;

        public uint level;
        /// <summary>
        /// Stored as ObscuredFloat; it is read through a plain float local and cast back to float
        /// when written.
        /// </summary>
        public ObscuredFloat mult = 0f;

        public uint CLASS_ID()
        {
            return 127228358;
        }

        public string CLASS_NAME()
        {
            return "ConfRatingUpgradeMult";
        }

        public void reset()
        {
            level = 0;
            mult = 0f;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfRatingUpgradeMult)other);
        }

        /// <summary>
        /// Resets, then copies both fields. A null other throws once level is read from it, after
        /// the reset has already cleared this object.
        /// </summary>
        public void copyFrom(ConfRatingUpgradeMult other)
        {
            reset();
            level = other.level;
            mult = other.mult;
        }

        public virtual IMetaStruct clone()
        {
            var other = new ConfRatingUpgradeMult();
            other.copy(this);
            return other;
        }

        public virtual MetaIoError write(IDataWriter writer)
        {
            MetaIoError err = writer.BeginArray(getFieldsCount());
            if (err != MetaIoError.NONE)
            {
                return err;
            }

            err = writeFields(writer);
            if (err != MetaIoError.NONE)
            {
                return err;
            }

            return writer.EndArray();
        }

        public virtual MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NONE;

            //level
            if ((err = writer.WriteU32(level)) != MetaIoError.NONE)
            {
                return err;
            }
            //mult
            if ((err = writer.WriteFloat((float)mult)) != MetaIoError.NONE)
            {
                return err;
            }
            return err;
        }

        public virtual MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NONE;

            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                // Only an END_OF_DATA at the very start becomes INVALID_DATA; errors inside the
                // frame come back unchanged.
                return err == MetaIoError.END_OF_DATA ? MetaIoError.INVALID_DATA : err;
            }

            if ((err = readFields(reader)) != MetaIoError.NONE)
            {
                return err;
            }

            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                return err;
            }

            return err;
        }

        public virtual MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NONE;
            reset();

            //level

            if ((err = reader.ReadU32(ref level)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfRatingUpgradeMult.level', " + err);
                return err;
            }
            //mult
            float _mult = 0f;

            if ((err = reader.ReadFloat(ref _mult)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfRatingUpgradeMult.mult', " + err);
                return err;
            }
            mult = _mult;
            return err;
        }

        /// <summary>
        /// Header size for write; it must match the two values writeFields emits.
        /// </summary>
        public virtual int getFieldsCount()
        {
            return 2;
        }
    }
}

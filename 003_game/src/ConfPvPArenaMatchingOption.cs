/*
 * Holds one matching option made of three floats: a rating win multiplier and a low and high
 * delta. The values are kept as ObscuredFloat in memory and pass through plain float locals when
 * read or written. On the wire they form a three-element array in the order rating_win_mult,
 * delta_low, delta_high, and readFields must keep that same order.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class ConfPvPArenaMatchingOption : IMetaStruct
    {
        public ConfPvPArenaMatchingOption()
        {
        }

        public static uint STATIC_CLASS_ID = 96373495;

        /// <summary>
        /// Defaults to 1 rather than 0, both here and in reset, so every newly built or reset
        /// option starts with a multiplier of 1.
        /// </summary>
        public ObscuredFloat rating_win_mult = 1f;
        public ObscuredFloat delta_low = 0f;
        public ObscuredFloat delta_high = 0f;

        public uint CLASS_ID()
        {
            return 96373495;
        }

        public string CLASS_NAME()
        {
            return "ConfPvPArenaMatchingOption";
        }

        public void reset()
        {
            rating_win_mult = 1f;
            delta_low = 0f;
            delta_high = 0f;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfPvPArenaMatchingOption)other);
        }

        /// <summary>
        /// reset runs first and then all three values are overwritten, so the result equals other.
        /// A null other throws after the reset has already run.
        /// </summary>
        public void copyFrom(ConfPvPArenaMatchingOption other)
        {
            reset();
            rating_win_mult = other.rating_win_mult;
            delta_low = other.delta_low;
            delta_high = other.delta_high;
        }

        public virtual IMetaStruct clone()
        {
            var other = new ConfPvPArenaMatchingOption();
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

            //rating_win_mult
            if ((err = writer.WriteFloat((float)rating_win_mult)) != MetaIoError.NONE)
            {
                return err;
            }
            //delta_low
            if ((err = writer.WriteFloat((float)delta_low)) != MetaIoError.NONE)
            {
                return err;
            }
            //delta_high
            if ((err = writer.WriteFloat((float)delta_high)) != MetaIoError.NONE)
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
                // Missing data before the frame becomes INVALID_DATA; any other error is returned
                // as-is.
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
            // If a later float fails to read, the earlier ones are already stored and the rest
            // keep reset defaults. Example: failing on delta_low leaves rating_win_mult as read,
            // delta_low at 0 and delta_high at 0.
            reset();

            //rating_win_mult
            float _rating_win_mult = 0f;

            if ((err = reader.ReadFloat(ref _rating_win_mult)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArenaMatchingOption.rating_win_mult', " + err);
                return err;
            }
            rating_win_mult = _rating_win_mult;
            //delta_low
            float _delta_low = 0f;

            if ((err = reader.ReadFloat(ref _delta_low)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArenaMatchingOption.delta_low', " + err);
                return err;
            }
            delta_low = _delta_low;
            //delta_high
            float _delta_high = 0f;

            if ((err = reader.ReadFloat(ref _delta_high)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArenaMatchingOption.delta_high', " + err);
                return err;
            }
            delta_high = _delta_high;
            return err;
        }

        /// <summary>
        /// Equals the three floats writeFields emits; write uses it as the array header.
        /// </summary>
        public virtual int getFieldsCount()
        {
            return 3;
        }
    }
}

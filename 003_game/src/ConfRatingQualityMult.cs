/*
 * Pairs an item quality with a float multiplier and serializes the pair as a two-element array:
 * quality as a 32-bit int, then mult as a float. write and read add the array frame around
 * writeFields and readFields, which share that field order. copyFrom and clone copy both values
 * into another instance.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class ConfRatingQualityMult : IMetaStruct
    {
        public ConfRatingQualityMult()
        {
        }

        public static uint STATIC_CLASS_ID = 241667564;

        public EnumItemQuality quality;
        public ObscuredFloat mult = 0f;

        public uint CLASS_ID()
        {
            return 241667564;
        }

        public string CLASS_NAME()
        {
            return "ConfRatingQualityMult";
        }

        public void reset()
        {
            // A reset entry holds COMMON with a multiplier of 0 until it is filled by copyFrom or
            // readFields.
            quality = EnumItemQuality.COMMON;
            mult = 0f;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfRatingQualityMult)other);
        }

        public void copyFrom(ConfRatingQualityMult other)
        {
            reset();
            quality = other.quality;
            mult = other.mult;
        }

        public virtual IMetaStruct clone()
        {
            var other = new ConfRatingQualityMult();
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

            //quality
            if ((err = writer.WriteI32((int)quality)) != MetaIoError.NONE)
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
                // An empty stream at the opening frame is reported as INVALID_DATA; other errors
                // pass through.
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
            // Resetting before reading means a failure on mult leaves it at 0, while quality keeps
            // the value just read.
            reset();

            //quality
            int tmp_quality = 0;

            if ((err = reader.ReadI32(ref tmp_quality)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfRatingQualityMult.quality', " + err);
                return err;
            }
            // The int is cast without a range check, so a value with no named member is stored as
            // that raw number.
            quality = (EnumItemQuality)tmp_quality;
            //mult
            float _mult = 0f;

            if ((err = reader.ReadFloat(ref _mult)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfRatingQualityMult.mult', " + err);
                return err;
            }
            mult = _mult;
            return err;
        }

        /// <summary>
        /// Keep this equal to the number of values writeFields emits; write puts it in the array
        /// header.
        /// </summary>
        public virtual int getFieldsCount()
        {
            return 2;
        }
    }
}

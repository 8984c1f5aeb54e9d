/*
 * Holds one modifier pairing, an EnumModifier type and a float value, and moves it to and from a
 * data stream as a two-element array. write puts BeginArray/EndArray around writeFields, and read
 * expects the same frame around readFields. The two field methods must therefore keep one order:
 * type as a 32-bit int, then value as a float. reset supplies the defaults that copyFrom and
 * readFields start from.
 */
using CodeStage.AntiCheat.ObscuredTypes;
namespace game
{
    public class ConfModifierRatingValue : IMetaStruct
    {
        public ConfModifierRatingValue()
        {
        }

        /// <summary>
        /// Same number that CLASS_ID returns; the static field and the instance method have to be
        /// changed together.
        /// </summary>
        public static uint STATIC_CLASS_ID = 173505056;

        public EnumModifier type;
        /// <summary>
        /// Held as ObscuredFloat; it is cast to plain float when written and assigned from a plain
        /// float local when read.
        /// </summary>
        public ObscuredFloat value = 0f;

        public uint CLASS_ID()
        {
            return 173505056;
        }

        public string CLASS_NAME()
        {
            return "ConfModifierRatingValue";
        }

        public void reset()
        {
            type = EnumModifier.NONE;
            value = 0f;
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfModifierRatingValue)other);
        }

        /// <summary>
        /// Resets, then copies both fields. A null other gets through reset and then throws when
        /// other.type is read.
        /// </summary>
        public void copyFrom(ConfModifierRatingValue other)
        {
            reset();
            type = other.type;
            value = other.value;
        }

        public virtual IMetaStruct clone()
        {
            var other = new ConfModifierRatingValue();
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

            //type
            if ((err = writer.WriteI32((int)type)) != MetaIoError.NONE)
            {
                return err;
            }
            //value
            if ((err = writer.WriteFloat((float)value)) != MetaIoError.NONE)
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
                // Running out of data before the opening frame counts as malformed input, so
                // callers get INVALID_DATA rather than END_OF_DATA; other errors pass through
                // unchanged.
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
            // Clearing first means a read that fails partway leaves the remaining fields at their
            // defaults, not at stale values from earlier use.
            reset();

            //type
            int tmp_type = 0;

            if ((err = reader.ReadI32(ref tmp_type)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfModifierRatingValue.type', " + err);
                return err;
            }
            // An enum cast does no range check, so any int is stored as read, including one with
            // no named EnumModifier member.
            type = (EnumModifier)tmp_type;
            //value
            float _value = 0f;

            if ((err = reader.ReadFloat(ref _value)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfModifierRatingValue.value', " + err);
                return err;
            }
            value = _value;
            return err;
        }

        public virtual int getFieldsCount()
        {
            return 2;
        }
    }
}

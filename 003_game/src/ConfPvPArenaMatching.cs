/*
 * Holds one matching tier: an unsigned max_rating and a list of ConfPvPArenaMatchingOption
 * entries. It is written as a two-value array, max_rating as a u32 and then options as a nested
 * array of framed option records; readFields reads them back in that order after reset. copyFrom
 * and clone build new option objects, so a copy shares none of its nested data with the source.
 */
using System.Collections.Generic;
namespace game
{
    public class ConfPvPArenaMatching : IMetaStruct
    {
        public ConfPvPArenaMatching()
        {
            // The list exists from construction. reset keeps it non-null, and readFields needs
            // that before touching Capacity.
            options = new List<ConfPvPArenaMatchingOption>();
        }

        public static uint STATIC_CLASS_ID = 30396022;

        public uint max_rating;
        public List<ConfPvPArenaMatchingOption> options;

        public uint CLASS_ID()
        {
            return 30396022;
        }

        public string CLASS_NAME()
        {
            return "ConfPvPArenaMatching";
        }

        /// <summary>
        /// The list is recreated only if null and otherwise cleared in place, so any other holder
        /// of the same list object sees it emptied too.
        /// </summary>
        public void reset()
        {
            max_rating = 0;
            if (options == null)
            {
                options = new List<ConfPvPArenaMatchingOption>();
            }
            options.Clear();
        }

        public virtual void copy(IMetaStruct other)
        {
            copyFrom((ConfPvPArenaMatching)other);
        }

        public void copyFrom(ConfPvPArenaMatching other)
        {
            reset();
            max_rating = other.max_rating;
            // A null options list in other copies as empty; each option is copied field by field
            // into a new instance.
            for (int _optionsIter = 0; other.options != null && _optionsIter < other.options.Count; _optionsIter++)
            {
                var _optionsInstance = new ConfPvPArenaMatchingOption();
                _optionsInstance.copyFrom(other.options[_optionsIter]);
                options.Add(_optionsInstance);
            }
        }

        public virtual IMetaStruct clone()
        {
            var other = new ConfPvPArenaMatching();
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

            //max_rating
            if ((err = writer.WriteU32(max_rating)) != MetaIoError.NONE)
            {
                return err;
            }
            //options
            if ((err = writer.BeginArray(options != null ? options.Count : 0)) != MetaIoError.NONE)
            {
                return err;
            }
            for (int _optionsIter = 0; options != null && _optionsIter < options.Count; _optionsIter++)
            {
                if ((err = options[_optionsIter].write(writer)) != MetaIoError.NONE)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError.NONE)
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
                // END_OF_DATA here means nothing was left to read at all, and that case is
                // reported as malformed data.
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
            // Resetting first means the options read now replace, rather than extend, any options
            // already held.
            reset();

            //max_rating

            if ((err = reader.ReadU32(ref max_rating)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArenaMatching.max_rating', " + err);
                return err;
            }
            //options
            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArenaMatching.options.BeginArray', " + err);
                return err;
            }
            int _optionsCount = 0;
            err = reader.GetArraySize(ref _optionsCount);
            if (err != MetaIoError.NONE)
            {
                return err;
            }
            // Capacity grows once to the size read; for example, 4 options set it to 4 before four
            // reads. A non-positive size reads no elements.
            if (options.Capacity < _optionsCount)
            {
                options.Capacity = _optionsCount;
            }
            for (; _optionsCount > 0; --_optionsCount)
            {
                var _optionsInstance = new ConfPvPArenaMatchingOption();
                // A failing option ends the read at once; options read before it remain in the
                // list.
                if ((err = _optionsInstance.read(reader)) != MetaIoError.NONE)
                {
                    MetaHelper.LogError("Failed read 'ConfPvPArenaMatching.options.[]', " + err);
                    return err;
                }
                options.Add(_optionsInstance);
            }

            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArenaMatching.options.EndArray', " + err);
                return err;
            }
            return err;
        }

        /// <summary>
        /// Must equal the two values writeFields emits, since write uses it as the array header.
        /// </summary>
        public virtual int getFieldsCount()
        {
            return 2;
        }
    }
}

/*
 * Holds PvP arena settings: two unsigned Elo numbers, four lists of nested configuration records,
 * and rules text given either as a single localization id or as a list of entries. Serialization
 * writes one array whose body starts with the ConfBase fields from
 * base.writeFields/base.readFields, followed by this class's fields in a fixed order. Each list
 * becomes a nested array with its size first, and each element writes its own framed array inside
 * it. copyFrom and clone build fresh nested records instead of sharing them, and reset keeps every
 * list non-null, which readFields relies on.
 */
using System.Collections.Generic;
namespace game
{
    public class ConfPvPArena : ConfBase, IMetaStruct
    {
        /// <summary>
        /// All lists exist from construction so the object is usable at once; reset re-creates any
        /// list that has since been set to null.
        /// </summary>
        public ConfPvPArena()
        {
            rating_ranges = new List<ConfPvPArenaRatingRange>();
            initial_rating = new List<ConfPvPArenaInitRating>();
            leagues = new List<ConfPvPArenaLeague>();
            matching = new List<ConfPvPArenaMatching>();
            _rules = "";
            __rules = new List<string>();
        }

        /// <summary>
        /// Matches the value CLASS_ID returns; both must change together.
        /// </summary>
        public static uint STATIC_CLASS_ID = 36770974;

        public uint elo_norm;
        public uint elo_mult;
        public List<ConfPvPArenaRatingRange> rating_ranges;
        public List<ConfPvPArenaInitRating> initial_rating;
        public List<ConfPvPArenaLeague> leagues;
        public List<ConfPvPArenaMatching> matching;
        /// <summary>
        /// When this id is non-empty it takes precedence over __rules; see the rules property.
        /// </summary>
        public string _rules = ""; //rules localization id
        /// <summary>
        /// The getter picks a source. A non-empty _rules goes through MetaHelper.L_T, and otherwise
        /// the __rules list goes through MetaHelper.L_FromList. The setter stores only into _rules,
        /// so a non-empty value makes later reads ignore __rules, and an empty one brings __rules
        /// back into use.
        /// </summary>
        public string rules
        {
            get { return _rules.Length > 0 ? MetaHelper.L_T(_rules) : MetaHelper.L_FromList(__rules); }
            set { _rules = value; }
        }
        public List<string> __rules;

        public uint CLASS_ID()
        {
            return 36770974;
        }

        public string CLASS_NAME()
        {
            return "ConfPvPArena";
        }

        /// <summary>
        /// Hides ConfBase.reset with new instead of overriding it, so it runs only through a
        /// ConfPvPArena-typed reference, as copyFrom and readFields use it. Each list is cleared in
        /// place after a null check, so all lists end up non-null and empty; readFields reads their
        /// Capacity right after this call.
        /// </summary>
        public new void reset()
        {
            base.reset();
            elo_norm = 0;
            elo_mult = 0;
            if (rating_ranges == null)
            {
                rating_ranges = new List<ConfPvPArenaRatingRange>();
            }
            rating_ranges.Clear();
            if (initial_rating == null)
            {
                initial_rating = new List<ConfPvPArenaInitRating>();
            }
            initial_rating.Clear();
            if (leagues == null)
            {
                leagues = new List<ConfPvPArenaLeague>();
            }
            leagues.Clear();
            if (matching == null)
            {
                matching = new List<ConfPvPArenaMatching>();
            }
            matching.Clear();
            _rules = "";
            if (__rules == null)
            {
                __rules = new List<string>();
            }
            __rules.Clear();
        }

        /// <summary>
        /// The cast throws InvalidCastException when other is not a ConfPvPArena.
        /// </summary>
        public override void copy(IMetaStruct other)
        {
            copyFrom((ConfPvPArena)other);
        }

        public void copyFrom(ConfPvPArena other)
        {
            // Clearing before base.copyFrom and the appends below makes the result equal to other,
            // not a concatenation with this object's old list contents.
            reset();
            base.copyFrom(other);
            elo_norm = other.elo_norm;
            elo_mult = other.elo_mult;
            // Each element is copied into a new ConfPvPArenaRatingRange, so edits to this copy
            // never reach other's records, and a null list in other simply yields an empty list
            // here. Example: an other holding 2 ranges gives 2 fresh ranges with the same field
            // values.
            for (int _rating_rangesIter = 0; other.rating_ranges != null && _rating_rangesIter < other.rating_ranges.Count; _rating_rangesIter++)
            {
                var _rating_rangesInstance = new ConfPvPArenaRatingRange();
                _rating_rangesInstance.copyFrom(other.rating_ranges[_rating_rangesIter]);
                rating_ranges.Add(_rating_rangesInstance);
            }
            for (int _initial_ratingIter = 0; other.initial_rating != null && _initial_ratingIter < other.initial_rating.Count; _initial_ratingIter++)
            {
                var _initial_ratingInstance = new ConfPvPArenaInitRating();
                _initial_ratingInstance.copyFrom(other.initial_rating[_initial_ratingIter]);
                initial_rating.Add(_initial_ratingInstance);
            }
            for (int _leaguesIter = 0; other.leagues != null && _leaguesIter < other.leagues.Count; _leaguesIter++)
            {
                var _leaguesInstance = new ConfPvPArenaLeague();
                _leaguesInstance.copyFrom(other.leagues[_leaguesIter]);
                leagues.Add(_leaguesInstance);
            }
            for (int _matchingIter = 0; other.matching != null && _matchingIter < other.matching.Count; _matchingIter++)
            {
                var _matchingInstance = new ConfPvPArenaMatching();
                _matchingInstance.copyFrom(other.matching[_matchingIter]);
                matching.Add(_matchingInstance);
            }
            _rules = other._rules;
            // Strings are added by reference, which is enough because .NET strings are immutable.
            for (int ___rulesIter = 0; other.__rules != null && ___rulesIter < other.__rules.Count; ___rulesIter++)
            {
                __rules.Add(other.__rules[___rulesIter]);
            }
        }

        public override IMetaStruct clone()
        {
            var other = new ConfPvPArena();
            // copy takes the virtual path, casting back to ConfPvPArena and calling copyFrom, so
            // the clone gets its own nested records.
            other.copy(this);
            return other;
        }

        public override MetaIoError write(IDataWriter writer)
        {
            // The header size comes from getFieldsCount; keep it matching the number of values
            // writeFields emits, base fields included.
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

        public override MetaIoError writeFields(IDataWriter writer)
        {
            MetaIoError err = MetaIoError.NONE;

            // Base fields go first here and are read first in readFields; the two orders must stay
            // identical for a round trip to work.
            if ((err = base.writeFields(writer)) != MetaIoError.NONE)
            {
                return err;
            }
            //elo_norm
            if ((err = writer.WriteU32(elo_norm)) != MetaIoError.NONE)
            {
                return err;
            }
            //elo_mult
            if ((err = writer.WriteU32(elo_mult)) != MetaIoError.NONE)
            {
                return err;
            }
            //rating_ranges
            if ((err = writer.BeginArray(rating_ranges != null ? rating_ranges.Count : 0)) != MetaIoError.NONE)
            {
                return err;
            }
            for (int _rating_rangesIter = 0; rating_ranges != null && _rating_rangesIter < rating_ranges.Count; _rating_rangesIter++)
            {
                // Each range writes its own BeginArray/EndArray frame, so this loop emits one
                // nested frame per element inside the list's array.
                if ((err = rating_ranges[_rating_rangesIter].write(writer)) != MetaIoError.NONE)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError.NONE)
            {
                return err;
            }
            //initial_rating
            if ((err = writer.BeginArray(initial_rating != null ? initial_rating.Count : 0)) != MetaIoError.NONE)
            {
                return err;
            }
            for (int _initial_ratingIter = 0; initial_rating != null && _initial_ratingIter < initial_rating.Count; _initial_ratingIter++)
            {
                if ((err = initial_rating[_initial_ratingIter].write(writer)) != MetaIoError.NONE)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError.NONE)
            {
                return err;
            }
            //leagues
            if ((err = writer.BeginArray(leagues != null ? leagues.Count : 0)) != MetaIoError.NONE)
            {
                return err;
            }
            for (int _leaguesIter = 0; leagues != null && _leaguesIter < leagues.Count; _leaguesIter++)
            {
                if ((err = leagues[_leaguesIter].write(writer)) != MetaIoError.NONE)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError.NONE)
            {
                return err;
            }
            //matching
            if ((err = writer.BeginArray(matching != null ? matching.Count : 0)) != MetaIoError.NONE)
            {
                return err;
            }
            for (int _matchingIter = 0; matching != null && _matchingIter < matching.Count; _matchingIter++)
            {
                if ((err = matching[_matchingIter].write(writer)) != MetaIoError.NONE)
                {
                    return err;
                }
            }

            if ((err = writer.EndArray()) != MetaIoError.NONE)
            {
                return err;
            }
            //_rules
            if ((err = writer.WriteString(_rules)) != MetaIoError.NONE)
            {
                return err;
            }
            //__rules
            if ((err = writer.BeginArray(__rules != null ? __rules.Count : 0)) != MetaIoError.NONE)
            {
                return err;
            }
            for (int ___rulesIter = 0; __rules != null && ___rulesIter < __rules.Count; ___rulesIter++)
            {
                if ((err = writer.WriteString(__rules[___rulesIter])) != MetaIoError.NONE)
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

        public override MetaIoError read(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NONE;

            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                // A stream that ends before the opening frame is reported as INVALID_DATA;
                // END_OF_DATA from later inside readFields or EndArray is returned unchanged.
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

        public override MetaIoError readFields(IDataReader reader)
        {
            MetaIoError err = MetaIoError.NONE;
            // reset empties every list before reading, so reading into a used object replaces its
            // contents instead of appending. It also guarantees the lists are non-null for the
            // Capacity checks below.
            reset();

            if ((err = base.readFields(reader)) != MetaIoError.NONE)
            {
                return err;
            }
            //elo_norm

            if ((err = reader.ReadU32(ref elo_norm)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.elo_norm', " + err);
                return err;
            }
            //elo_mult

            if ((err = reader.ReadU32(ref elo_mult)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.elo_mult', " + err);
                return err;
            }
            //rating_ranges
            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.rating_ranges.BeginArray', " + err);
                return err;
            }
            int _rating_rangesCount = 0;
            // The size reported after BeginArray drives the loop below, which reads exactly that
            // many framed elements before EndArray is expected.
            err = reader.GetArraySize(ref _rating_rangesCount);
            if (err != MetaIoError.NONE)
            {
                return err;
            }
            // Capacity is raised once to the reported size so the adds below never regrow the
            // list. A zero or negative count leaves it alone, and the loop then reads nothing.
            // Example: a count of 3 sets capacity 3, and the loop runs 3 times and adds 3 ranges.
            if (rating_ranges.Capacity < _rating_rangesCount)
            {
                rating_ranges.Capacity = _rating_rangesCount;
            }
            for (; _rating_rangesCount > 0; --_rating_rangesCount)
            {
                var _rating_rangesInstance = new ConfPvPArenaRatingRange();
                // The first element that fails stops the whole read. Ranges already added stay in
                // the list, and the fields after this one keep their reset values.
                if ((err = _rating_rangesInstance.read(reader)) != MetaIoError.NONE)
                {
                    MetaHelper.LogError("Failed read 'ConfPvPArena.rating_ranges.[]', " + err);
                    return err;
                }
                rating_ranges.Add(_rating_rangesInstance);
            }

            // Closing each nested array before the next field keeps the reader positioned on the
            // start of initial_rating's frame.
            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.rating_ranges.EndArray', " + err);
                return err;
            }
            //initial_rating
            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.initial_rating.BeginArray', " + err);
                return err;
            }
            int _initial_ratingCount = 0;
            err = reader.GetArraySize(ref _initial_ratingCount);
            if (err != MetaIoError.NONE)
            {
                return err;
            }
            if (initial_rating.Capacity < _initial_ratingCount)
            {
                initial_rating.Capacity = _initial_ratingCount;
            }
            for (; _initial_ratingCount > 0; --_initial_ratingCount)
            {
                var _initial_ratingInstance = new ConfPvPArenaInitRating();
                if ((err = _initial_ratingInstance.read(reader)) != MetaIoError.NONE)
                {
                    MetaHelper.LogError("Failed read 'ConfPvPArena.initial_rating.[]', " + err);
                    return err;
                }
                initial_rating.Add(_initial_ratingInstance);
            }

            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.initial_rating.EndArray', " + err);
                return err;
            }
            //leagues
            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.leagues.BeginArray', " + err);
                return err;
            }
            int _leaguesCount = 0;
            err = reader.GetArraySize(ref _leaguesCount);
            if (err != MetaIoError.NONE)
            {
                return err;
            }
            if (leagues.Capacity < _leaguesCount)
            {
                leagues.Capacity = _leaguesCount;
            }
            for (; _leaguesCount > 0; --_leaguesCount)
            {
                var _leaguesInstance = new ConfPvPArenaLeague();
                if ((err = _leaguesInstance.read(reader)) != MetaIoError.NONE)
                {
                    MetaHelper.LogError("Failed read 'ConfPvPArena.leagues.[]', " + err);
                    return err;
                }
                leagues.Add(_leaguesInstance);
            }

            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.leagues.EndArray', " + err);
                return err;
            }
            //matching
            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.matching.BeginArray', " + err);
                return err;
            }
            int _matchingCount = 0;
            err = reader.GetArraySize(ref _matchingCount);
            if (err != MetaIoError.NONE)
            {
                return err;
            }
            if (matching.Capacity < _matchingCount)
            {
                matching.Capacity = _matchingCount;
            }
            for (; _matchingCount > 0; --_matchingCount)
            {
                var _matchingInstance = new ConfPvPArenaMatching();
                if ((err = _matchingInstance.read(reader)) != MetaIoError.NONE)
                {
                    MetaHelper.LogError("Failed read 'ConfPvPArena.matching.[]', " + err);
                    return err;
                }
                matching.Add(_matchingInstance);
            }

            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.matching.EndArray', " + err);
                return err;
            }
            //_rules

            if ((err = reader.ReadString(ref _rules)) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena._rules', " + err);
                return err;
            }
            //__rules
            if ((err = reader.BeginArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.__rules.BeginArray', " + err);
                return err;
            }
            int ___rulesCount = 0;
            err = reader.GetArraySize(ref ___rulesCount);
            if (err != MetaIoError.NONE)
            {
                return err;
            }
            if (__rules.Capacity < ___rulesCount)
            {
                __rules.Capacity = ___rulesCount;
            }
            for (; ___rulesCount > 0; --___rulesCount)
            {
                string ___rulesInstanceValue = string.Empty;
                // An entry is added only after ReadString succeeds, so a failed read never adds a
                // partial entry to __rules.
                if ((err = reader.ReadString(ref ___rulesInstanceValue)) != MetaIoError.NONE)
                {
                    MetaHelper.LogError("Failed read 'ConfPvPArena.__rules.[]', " + err);
                    return err;
                }
                __rules.Add(___rulesInstanceValue);
            }

            if ((err = reader.EndArray()) != MetaIoError.NONE)
            {
                MetaHelper.LogError("Failed read 'ConfPvPArena.__rules.EndArray', " + err);
                return err;
            }
            return err;
        }

        /// <summary>
        /// Eight fields are written in this class after those from base.writeFields. The 10
        /// returned here is the header size that write emits, so keep it in step with the total
        /// writeFields produces.
        /// </summary>
        public override int getFieldsCount()
        {
            return 10;
        }
    }
}

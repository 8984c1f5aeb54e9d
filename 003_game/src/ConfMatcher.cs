/*
 * Holds matching settings as a value type, with copy, clone and stream I/O through IDataWriter and
 * IDataReader. write frames the nine values that writeFields emits in one array, and readFields
 * reads them back in the same fixed order. Any change to field order must therefore be made in
 * writeFields, readFields and getFieldsCount together. Because ConfMatcher is a struct, copy and
 * clone work through boxed IMetaStruct values. The lists inside are references, so plain struct
 * assignment does not duplicate them.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	/// <summary>
	/// new ConfMatcher() leaves every field zero or null, lists included; the defaults set in reset
	/// exist only once reset, copyFrom or readFields has run.
	/// </summary>
	public struct ConfMatcher : IMetaStruct
	{
		public uint             tag;
		public EnumParty        party;
		public ConfTarget       except;
		public ConfTarget       accept;
		public List<string>     filter;
		public List<string>     ignore;
		public uint             affect_boss;
		public uint             only_can_be_target;
		public string           collider_tag;
		public static uint      STATIC_CLASS_ID = 85238075;

		public uint    CLASS_ID()   { return 85238075; }
		public string  CLASS_NAME() { return "ConfMatcher"; }
		public void reset()
		{
			tag = 0;
			party = EnumParty.GROUP_ANY;
			except.reset();
			except.type = EnumTargetType.SELF;
			accept.reset();
			accept.type = EnumTargetType.NONE;
			// Assigning one ConfMatcher to another copies only the list references, so both values
			// share the same filter and ignore lists, and reset on either clears them for both.
			if (null == filter) { filter = new List<string>(); }
			filter.Clear();
			if (null == ignore) { ignore = new List<string>(); }
			ignore.Clear();
			affect_boss = 1;
			only_can_be_target = 0;
			collider_tag = string.Empty;
		}
		/// <summary>
		/// The cast unboxes other and throws InvalidCastException unless it is a boxed ConfMatcher;
		/// called through a boxed IMetaStruct, copy changes the boxed value in place.
		/// </summary>
		public void    copy(IMetaStruct other) { copyFrom((ConfMatcher) other); }
		public void copyFrom(ConfMatcher other)
		{
			reset();
			tag = other.tag;
			party = other.party;
			except.copyFrom(other.except);
			accept.copyFrom(other.accept);
			// Strings are immutable, so adding the same references still gives lists that can
			// change independently.
			for (int _i = 0; null != other.filter && _i < other.filter.Count; ++_i)
			{
				filter.Add(other.filter[_i]);
			}
			for (int _i = 0; null != other.ignore && _i < other.ignore.Count; ++_i)
			{
				ignore.Add(other.ignore[_i]);
			}
			affect_boss = other.affect_boss;
			only_can_be_target = other.only_can_be_target;
			collider_tag = other.collider_tag;
		}
		/// <summary>
		/// retval starts with null lists and the reset inside copy allocates new ones, so the
		/// returned boxed clone never shares filter or ignore with this.
		/// </summary>
		public IMetaStruct clone() { ConfMatcher retval; retval = new ConfMatcher(); retval.copy(this); return retval; }
		public MetaIoError write(IDataWriter writer)
		{
			MetaIoError err = writer.BeginArray(getFieldsCount());
			if (err != MetaIoError.Ok) { return err; }

			err = writeFields(writer);
			if (err != MetaIoError.Ok) { return err; }

			return writer.EndArray();
		}

		public MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError err = MetaIoError.Ok;

			if((err = writer.WriteU32(tag)) != MetaIoError.Ok) { return err; }
			// party travels as a 32-bit int, matched by the ReadI32 and cast in readFields.
			if((err = writer.WriteI32((int)party)) != MetaIoError.Ok) { return err; }
			if((err = except.write(writer)) != MetaIoError.Ok) { return err; }
			if((err = accept.write(writer)) != MetaIoError.Ok) { return err; }
			if((err = writer.BeginArray(null != filter ? filter.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != filter && _i < filter.Count; ++_i)
			{
				if((err = writer.WriteString(filter[_i])) != MetaIoError.Ok) { return err; }
			}
			if((err = writer.EndArray()) != MetaIoError.Ok) { return err; }
			if((err = writer.BeginArray(null != ignore ? ignore.Count : 0)) != MetaIoError.Ok) { return err; }
			for (int _i = 0; null != ignore && _i < ignore.Count; ++_i)
			{
				if((err = writer.WriteString(ignore[_i])) != MetaIoError.Ok) { return err; }
			}
			if((err = writer.EndArray()) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteU32(affect_boss)) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteU32(only_can_be_target)) != MetaIoError.Ok) { return err; }
			if((err = writer.WriteString(collider_tag)) != MetaIoError.Ok) { return err; }

			return err;
		}

		public MetaIoError read(IDataReader reader)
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

		public MetaIoError readFields(IDataReader reader)
		{
			MetaIoError err = MetaIoError.Ok;

			// reset clears the lists first: reading a stream with one filter "x" into an instance
			// already holding ["a","b"] yields ["x"], not ["a","b","x"].
			reset();
			if ((err = reader.ReadU32(ref tag)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.tag', " + err); return err; }
			int party_conv = 0;
			if ((err = reader.ReadI32(ref party_conv)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.party', " + err); return err; }
			// The cast accepts any int, including values with no named EnumParty member.
			party = (EnumParty)party_conv;
			if ((err = except.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.except', " + err); return err; }
			if ((err = accept.read(reader)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.accept', " + err); return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.filter.BeginArray', " + err); return err; }
			int filter_count = 0;
			err = reader.GetArraySize(ref filter_count);
			if (err != MetaIoError.Ok) { return err; }
			// Capacity only grows to the announced count; a zero or negative count skips both this
			// and the loop.
			if (filter.Capacity < filter_count) { filter.Capacity = filter_count; }
			for (;filter_count > 0; --filter_count)
			{
				var ctx_filter = string.Empty;
				if ((err = reader.ReadString(ref ctx_filter)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.filter.[]', " + err); return err; }
				filter.Add(ctx_filter);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.filter.EndArray', " + err); return err; }
			if ((err = reader.BeginArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.ignore.BeginArray', " + err); return err; }
			int ignore_count = 0;
			err = reader.GetArraySize(ref ignore_count);
			if (err != MetaIoError.Ok) { return err; }
			if (ignore.Capacity < ignore_count) { ignore.Capacity = ignore_count; }
			for (;ignore_count > 0; --ignore_count)
			{
				var ctx_ignore = string.Empty;
				if ((err = reader.ReadString(ref ctx_ignore)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.ignore.[]', " + err); return err; }
				ignore.Add(ctx_ignore);
			}
			if ((err = reader.EndArray()) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.ignore.EndArray', " + err); return err; }
			if ((err = reader.ReadU32(ref affect_boss)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.affect_boss', " + err); return err; }
			if ((err = reader.ReadU32(ref only_can_be_target)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.only_can_be_target', " + err); return err; }
			if ((err = reader.ReadString(ref collider_tag)) != MetaIoError.Ok) { MetaHelper.LogError("Failed read 'ConfMatcher.collider_tag', " + err); return err; }

			return err;
		}

		/// <summary>
		/// Nine matches the values writeFields emits: tag, party, except, accept, the two string
		/// arrays and the last three scalars.
		/// </summary>
		public int getFieldsCount()
		{
			return 9;
		}
	}
}

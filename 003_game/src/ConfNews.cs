/*
 * Defines a news entry and a container of entries, both serialized through the meta read/write
 * contract as positional arrays. ConfNewsItem carries an id, an is_fake byte, raw title and text
 * strings, a list of ConfReward values, start and end stamps, and two string lists that serve as
 * fallbacks for the title and text properties. ConfNews extends ConfBase: its copyFrom,
 * writeFields and readFields handle the base class's part first and then the items list, with each
 * item written or read as its own nested array. Copies are deep for nested structs and share
 * string references.
 */
using System.Collections.Generic;
using GameMeta;
using Game;
using Obscured;
using System.Collections.Generic;

namespace game
{
	public class ConfNewsItem : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 217205947u;
		public uint id;
		public byte is_fake;
		/// <summary>
		/// Raw title. The title property reads this first and falls back to __title only when it is
		/// empty.
		/// </summary>
		public string _title = string.Empty;
		public string _text = string.Empty;
		public List<ConfReward> rewards = new List<ConfReward>();
		public uint start_stamp;
		public uint end_stamp;
		/// <summary>
		/// Alternative title source that the title getter uses whenever _title has length 0; the
		/// title setter never touches it.
		/// </summary>
		public List<string> __title = new List<string>();
		public List<string> __text = new List<string>();

		public string title
		{
			get
			{
				// The source is chosen by length only. If _title is string.Empty and __title holds
				// two strings, the getter returns MetaHelper.L_FromList of that list; if _title is
				// non-empty, the list is ignored entirely.
				if (_title.Length == 0) return MetaHelper.L_FromList(__title);
				return MetaHelper.L_T(_title);
			}

			set
			{
				// Only the raw field changes, so assigning an empty string makes later reads fall
				// back to __title.
				_title = value;
			}
		}

		public string text
		{
			get
			{
				// Same rule as title: an empty _text sends the getter to
				// MetaHelper.L_FromList(__text), and otherwise _text goes through MetaHelper.L_T.
				if (_text.Length == 0) return MetaHelper.L_FromList(__text);
				return MetaHelper.L_T(_text);
			}

			set
			{
				_text = value;
			}
		}

		public uint CLASS_ID()
		{
			return 217205947u;
		}

		public string CLASS_NAME()
		{
			return "ConfNewsItem";
		}

		/// <summary>
		/// Clears the three lists in place instead of replacing them and recreates any that are
		/// null, so copyFrom and readFields can Add to them right after.
		/// </summary>
		public void reset()
		{
			id = 0u;
			is_fake = 0;
			_title = string.Empty;
			_text = string.Empty;
			if (rewards == null)
				rewards = new List<ConfReward>();
			rewards.Clear();
			start_stamp = 0u;
			end_stamp = 0u;
			if (__title == null)
				__title = new List<string>();
			__title.Clear();
			if (__text == null)
				__text = new List<string>();
			__text.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfNewsItem)other);
		}

		public void copyFrom(ConfNewsItem other)
		{
			this.reset();
			this.id = other.id;
			this.is_fake = other.is_fake;
			this._title = other._title;
			this._text = other._text;
			// Rewards are deep-copied into new ConfReward objects. The string lists below copy
			// references, which is enough because strings are immutable.
			for (int i = 0; other.rewards != null && i < other.rewards.Count; ++i)
			{
				ConfReward obj = new ConfReward();
				obj.copyFrom(other.rewards[i]);
				this.rewards.Add(obj);
			}

			this.start_stamp = other.start_stamp;
			this.end_stamp = other.end_stamp;
			for (int i = 0; other.__title != null && i < other.__title.Count; ++i)
			{
				this.__title.Add(other.__title[i]);
			}

			for (int i = 0; other.__text != null && i < other.__text.Count; ++i)
			{
				this.__text.Add(other.__text[i]);
			}
		}

		public virtual IMetaStruct clone()
		{
			ConfNewsItem o = new ConfNewsItem();
			o.copy(this);
			return o;
		}

		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError result = writer.BeginArray(this.getFieldsCount());
			if (result != MetaIoError.OK) return result;
			result = this.writeFields(writer);
			if (result != MetaIoError.OK) return result;
			return writer.EndArray();
		}

		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError result = MetaIoError.OK;
			if ((result = writer.WriteU32(id)) != MetaIoError.OK) return result;
			// is_fake is a single byte on the wire and readFields reads it back with ReadU8, so
			// any value from 0 to 255 survives a round trip.
			if ((result = writer.WriteU8(is_fake)) != MetaIoError.OK) return result;
			// The raw _title and _text are written, not the title and text properties, so what the
			// getters compute is never written; the fallback lists are written separately further
			// on.
			if ((result = writer.WriteString(_title)) != MetaIoError.OK) return result;
			if ((result = writer.WriteString(_text)) != MetaIoError.OK) return result;
			// Rewards form a nested array whose count comes before the elements; a null list is
			// written as count 0.
			if ((result = writer.BeginArray(rewards != null ? rewards.Count : 0)) != MetaIoError.OK) return result;
			for (int i = 0; rewards != null && i < rewards.Count; ++i)
			{
				if ((result = rewards[i].write(writer)) != MetaIoError.OK) return result;
			}

			if ((result = writer.EndArray()) != MetaIoError.OK) return result;
			if ((result = writer.WriteU32(start_stamp)) != MetaIoError.OK) return result;
			if ((result = writer.WriteU32(end_stamp)) != MetaIoError.OK) return result;
			// The two fallback string lists go last, each as its own array of strings, in the
			// order readFields expects.
			if ((result = writer.BeginArray(__title != null ? __title.Count : 0)) != MetaIoError.OK) return result;
			for (int i = 0; __title != null && i < __title.Count; ++i)
			{
				if ((result = writer.WriteString(__title[i])) != MetaIoError.OK) return result;
			}

			if ((result = writer.EndArray()) != MetaIoError.OK) return result;
			if ((result = writer.BeginArray(__text != null ? __text.Count : 0)) != MetaIoError.OK) return result;
			for (int i = 0; __text != null && i < __text.Count; ++i)
			{
				if ((result = writer.WriteString(__text[i])) != MetaIoError.OK) return result;
			}

			if ((result = writer.EndArray()) != MetaIoError.OK) return result;
			return result;
		}

		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			result = reader.BeginArray();
			if (result != MetaIoError.OK) return result == MetaIoError.UnexpectedEndOfStream ? MetaIoError.SchemaMismatch : result;
			result = this.readFields(reader);
			if (result != MetaIoError.OK) return result;
			result = reader.EndArray();
			if (result != MetaIoError.OK) return result;
			return result;
		}

		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			// Reset runs before any field is read, so a failure partway through leaves earlier
			// fields filled and all later ones at their reset values.
			this.reset();
			if ((result = reader.ReadU32(ref id)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.id', " + result);
				return result;
			}

			if ((result = reader.ReadU8(ref is_fake)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.is_fake', " + result);
				return result;
			}

			if ((result = reader.ReadString(ref _title)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem._title', " + result);
				return result;
			}

			if ((result = reader.ReadString(ref _text)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem._text', " + result);
				return result;
			}

			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.rewards.BeginArray', " + result);
				return result;
			}

			int __rewardsSize = 0;
			// The reward count is read only after BeginArray succeeds. With 2 announced rewards,
			// the loop reads two ConfReward structs, each through its own read.
			result = reader.GetArraySize(ref __rewardsSize);
			if (result != MetaIoError.OK) return result;
			// Capacity grows to the announced count ahead of the Adds and is never lowered.
			if (rewards.Capacity < __rewardsSize)
				rewards.Capacity = __rewardsSize;
			while (__rewardsSize > 0)
			{
				ConfReward value___rewards = new ConfReward();
				if ((result = value___rewards.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfNewsItem.rewards.[]', " + result);
					return result;
				}

				rewards.Add(value___rewards);
				__rewardsSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.rewards.EndArray', " + result);
				return result;
			}

			if ((result = reader.ReadU32(ref start_stamp)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.start_stamp', " + result);
				return result;
			}

			if ((result = reader.ReadU32(ref end_stamp)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.end_stamp', " + result);
				return result;
			}

			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.__title.BeginArray', " + result);
				return result;
			}

			int ____titleSize = 0;
			result = reader.GetArraySize(ref ____titleSize);
			if (result != MetaIoError.OK) return result;
			if (__title.Capacity < ____titleSize)
				__title.Capacity = ____titleSize;
			while (____titleSize > 0)
			{
				// Each string starts as string.Empty and is filled by ReadString through ref
				// before it is added.
				string value____title = string.Empty;
				if ((result = reader.ReadString(ref value____title)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfNewsItem.__title.[]', " + result);
					return result;
				}

				__title.Add(value____title);
				____titleSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.__title.EndArray', " + result);
				return result;
			}

			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.__text.BeginArray', " + result);
				return result;
			}

			int ____textSize = 0;
			result = reader.GetArraySize(ref ____textSize);
			if (result != MetaIoError.OK) return result;
			if (__text.Capacity < ____textSize)
				__text.Capacity = ____textSize;
			while (____textSize > 0)
			{
				string value____text = string.Empty;
				if ((result = reader.ReadString(ref value____text)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfNewsItem.__text.[]', " + result);
					return result;
				}

				__text.Add(value____text);
				____textSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNewsItem.__text.EndArray', " + result);
				return result;
			}

			return result;
		}

		public virtual int getFieldsCount()
		{
			// Must equal the number of values writeFields emits: id, is_fake, _title, _text,
			// rewards, start_stamp, end_stamp, __title and __text make 9.
			return 9;
		}
	}

	/// <summary>
	/// Adds an items list to whatever ConfBase carries. The base part is handled first in copyFrom,
	/// writeFields and readFields, so writer and reader agree on field order.
	/// </summary>
	public class ConfNews : ConfBase, IMetaStruct
	{
		/// <summary>
		/// The new modifier hides the base class's STATIC_CLASS_ID, so the value you get depends on
		/// whether the code names ConfNews or ConfBase.
		/// </summary>
		public new static uint STATIC_CLASS_ID = 132588510u;
		public List<ConfNewsItem> items = new List<ConfNewsItem>();

		public uint CLASS_ID()
		{
			return 132588510u;
		}

		public string CLASS_NAME()
		{
			return "ConfNews";
		}

		/// <summary>
		/// Declared without override, so a call through a ConfBase-typed reference does not reach
		/// it. It calls base.reset before clearing items in place.
		/// </summary>
		public void reset()
		{
			base.reset();
			if (items == null)
				items = new List<ConfNewsItem>();
			items.Clear();
		}

		public override void copy(IMetaStruct other)
		{
			this.copyFrom((ConfNews)other);
		}

		public void copyFrom(ConfNews other)
		{
			this.reset();
			// Runs after this.reset, so the base fields are copied onto a cleared object before
			// any items are appended.
			base.copyFrom(other);
			for (int i = 0; other.items != null && i < other.items.Count; ++i)
			{
				ConfNewsItem obj = new ConfNewsItem();
				obj.copyFrom(other.items[i]);
				this.items.Add(obj);
			}
		}

		public override IMetaStruct clone()
		{
			ConfNews o = new ConfNews();
			o.copy(this);
			return o;
		}

		public override MetaIoError write(IDataWriter writer)
		{
			MetaIoError result = writer.BeginArray(this.getFieldsCount());
			if (result != MetaIoError.OK) return result;
			result = this.writeFields(writer);
			if (result != MetaIoError.OK) return result;
			return writer.EndArray();
		}

		public override MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError result = MetaIoError.OK;
			// Base fields are written first and inside the same array as items, so the 3 returned
			// by getFieldsCount must cover the base values as well as items.
			if ((result = base.writeFields(writer)) != MetaIoError.OK) return result;
			if ((result = writer.BeginArray(items != null ? items.Count : 0)) != MetaIoError.OK) return result;
			for (int i = 0; items != null && i < items.Count; ++i)
			{
				if ((result = items[i].write(writer)) != MetaIoError.OK) return result;
			}

			if ((result = writer.EndArray()) != MetaIoError.OK) return result;
			return result;
		}

		public override MetaIoError read(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			result = reader.BeginArray();
			if (result != MetaIoError.OK) return result == MetaIoError.UnexpectedEndOfStream ? MetaIoError.SchemaMismatch : result;
			result = this.readFields(reader);
			if (result != MetaIoError.OK) return result;
			result = reader.EndArray();
			if (result != MetaIoError.OK) return result;
			return result;
		}

		public override MetaIoError readFields(IDataReader reader)
		{
			MetaIoError result = MetaIoError.OK;
			this.reset();
			// Base fields are read before items, mirroring writeFields. A base failure returns its
			// error without logging here.
			if ((result = base.readFields(reader)) != MetaIoError.OK) return result;
			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNews.items.BeginArray', " + result);
				return result;
			}

			int __itemsSize = 0;
			result = reader.GetArraySize(ref __itemsSize);
			if (result != MetaIoError.OK) return result;
			if (items.Capacity < __itemsSize)
				items.Capacity = __itemsSize;
			while (__itemsSize > 0)
			{
				ConfNewsItem value___items = new ConfNewsItem();
				if ((result = value___items.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfNews.items.[]', " + result);
					return result;
				}

				items.Add(value___items);
				__itemsSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNews.items.EndArray', " + result);
				return result;
			}

			return result;
		}

		public override int getFieldsCount()
		{
			return 3;
		}
	}
}

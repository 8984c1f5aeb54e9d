/*
 * Defines a notification text entry and a ConfBase-derived container of such entries, both
 * serialized as positional arrays under the meta read/write contract. ConfNotificationItem stores
 * a language and a notification type as enums, a title string and a list of text strings; on the
 * wire the two enums travel as 32-bit signed integers. ConfNotification writes and reads the
 * ConfBase fields first and then an items array in which each item is its own nested array, and
 * copyFrom rebuilds every item as a new object.
 */
using System.Collections.Generic;
using GameMeta;
using Game;
using Obscured;
using System.Collections.Generic;

namespace game
{
	public class ConfNotificationItem : IMetaStruct
	{
		public static uint STATIC_CLASS_ID = 260626105u;
		public EnumLanguage lang;
		public EnumNotificationType id;
		public string title = string.Empty;
		public List<string> texts = new List<string>();

		public uint CLASS_ID()
		{
			return 260626105u;
		}

		public string CLASS_NAME()
		{
			return "ConfNotificationItem";
		}

		public void reset()
		{
			// Reset sets the enums to EN and UNKNOWN, which is also what they hold if readFields
			// fails before reaching them.
			lang = EnumLanguage.EN;
			id = EnumNotificationType.UNKNOWN;
			title = string.Empty;
			if (texts == null)
				texts = new List<string>();
			texts.Clear();
		}

		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfNotificationItem)other);
		}

		public void copyFrom(ConfNotificationItem other)
		{
			this.reset();
			this.lang = other.lang;
			this.id = other.id;
			this.title = other.title;
			// Texts are copied reference by reference into the cleared list, and a null source
			// list leaves this one empty.
			for (int i = 0; other.texts != null && i < other.texts.Count; ++i)
			{
				this.texts.Add(other.texts[i]);
			}
		}

		public virtual IMetaStruct clone()
		{
			ConfNotificationItem o = new ConfNotificationItem();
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
			// Enums are cast to int and written as I32, so the wire carries their numeric values,
			// not their names. Renumbering an enum member changes what existing data decodes to.
			if ((result = writer.WriteI32((int)lang)) != MetaIoError.OK) return result;
			if ((result = writer.WriteI32((int)id)) != MetaIoError.OK) return result;
			if ((result = writer.WriteString(title)) != MetaIoError.OK) return result;
			// The text count is written first, with 0 for a null list, followed by each string in
			// list order.
			if ((result = writer.BeginArray(texts != null ? texts.Count : 0)) != MetaIoError.OK) return result;
			for (int i = 0; texts != null && i < texts.Count; ++i)
			{
				if ((result = writer.WriteString(texts[i])) != MetaIoError.OK) return result;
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
			this.reset();
			// The value is read into a local int because an enum field cannot be passed by ref to
			// ReadI32. The cast below accepts any int, including values that no member names.
			int langValue = 0;
			if ((result = reader.ReadI32(ref langValue)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotificationItem.lang', " + result);
				return result;
			}

			// Assigned only after a successful read, so on failure lang keeps the EN from reset.
			lang = (EnumLanguage)langValue;
			int idValue = 0;
			if ((result = reader.ReadI32(ref idValue)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotificationItem.id', " + result);
				return result;
			}

			// Same pattern: a failed read leaves id at UNKNOWN.
			id = (EnumNotificationType)idValue;
			if ((result = reader.ReadString(ref title)) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotificationItem.title', " + result);
				return result;
			}

			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotificationItem.texts.BeginArray', " + result);
				return result;
			}

			int __textsSize = 0;
			// The count comes from the reader once the texts array is open. A count of 0 or below
			// skips the loop and goes straight to EndArray.
			result = reader.GetArraySize(ref __textsSize);
			if (result != MetaIoError.OK) return result;
			// Grows capacity to the announced count before reading and never shrinks it.
			if (texts.Capacity < __textsSize)
				texts.Capacity = __textsSize;
			while (__textsSize > 0)
			{
				string value___texts = string.Empty;
				if ((result = reader.ReadString(ref value___texts)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfNotificationItem.texts.[]', " + result);
					return result;
				}

				texts.Add(value___texts);
				__textsSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotificationItem.texts.EndArray', " + result);
				return result;
			}

			return result;
		}

		public virtual int getFieldsCount()
		{
			// Counts lang, id, title and texts. write announces this number, so it must change
			// together with writeFields.
			return 4;
		}
	}

	/// <summary>
	/// Pairs ConfBase's fields with a list of items, and the base part always comes first in
	/// copyFrom, writeFields and readFields.
	/// </summary>
	public class ConfNotification : ConfBase, IMetaStruct
	{
		public new static uint STATIC_CLASS_ID = 140196692u;
		public List<ConfNotificationItem> items = new List<ConfNotificationItem>();

		public uint CLASS_ID()
		{
			return 140196692u;
		}

		public string CLASS_NAME()
		{
			return "ConfNotification";
		}

		/// <summary>
		/// Not an override, so calls through a ConfBase-typed reference skip it. It resets the base
		/// part before clearing the list in place.
		/// </summary>
		public void reset()
		{
			base.reset();
			if (items == null)
				items = new List<ConfNotificationItem>();
			items.Clear();
		}

		public override void copy(IMetaStruct other)
		{
			this.copyFrom((ConfNotification)other);
		}

		public void copyFrom(ConfNotification other)
		{
			this.reset();
			base.copyFrom(other);
			for (int i = 0; other.items != null && i < other.items.Count; ++i)
			{
				ConfNotificationItem obj = new ConfNotificationItem();
				obj.copyFrom(other.items[i]);
				this.items.Add(obj);
			}
		}

		public override IMetaStruct clone()
		{
			ConfNotification o = new ConfNotification();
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
			// Base fields share the outer array with items, so the 3 returned by getFieldsCount
			// must cover the base values as well as the items array.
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
			// A base read failure is returned as is, before the items array is touched.
			if ((result = base.readFields(reader)) != MetaIoError.OK) return result;
			if ((result = reader.BeginArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotification.items.BeginArray', " + result);
				return result;
			}

			int __itemsSize = 0;
			// With 4 announced items, the loop reads four nested ConfNotificationItem arrays, each
			// through its own read, and then expects EndArray.
			result = reader.GetArraySize(ref __itemsSize);
			if (result != MetaIoError.OK) return result;
			if (items.Capacity < __itemsSize)
				items.Capacity = __itemsSize;
			while (__itemsSize > 0)
			{
				ConfNotificationItem value___items = new ConfNotificationItem();
				if ((result = value___items.read(reader)) != MetaIoError.OK)
				{
					MetaHelper.LogError("Failed read 'ConfNotification.items.[]', " + result);
					return result;
				}

				items.Add(value___items);
				__itemsSize--;
			}

			if ((result = reader.EndArray()) != MetaIoError.OK)
			{
				MetaHelper.LogError("Failed read 'ConfNotification.items.EndArray', " + result);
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

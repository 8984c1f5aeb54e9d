/*
 * Carries a script action as two strings, id and trigger, plus a time value, and serializes them
 * as an array of three values: two strings and a float. time is held as an ObscuredFloat from the
 * CodeStage anti-cheat library. For that reason writeFields converts it to a plain float before
 * writing, and readFields reads into a local float before assigning it back. As in the other
 * records, readFields resets first and read adds the outer array markers.
 */
using game.proto;
using game;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game
{
	public class ConfScriptAction : IMetaStruct
	{
		public string id = string.Empty;
		public string trigger = string.Empty;
		/// <summary>
		/// Only this field uses an obscured type; it goes to and from the wire as an ordinary
		/// float.
		/// </summary>
		public ObscuredFloat time = 0f;

		public ConfScriptAction()
		{
		}

		
		public static uint STATIC_CLASS_ID = 26281785;
		
		public uint CLASS_ID()
		{
			return 26281785;
		}
		
		public string CLASS_NAME()
		{
			return "ConfScriptAction";
		}

		public void reset()
		{
			id = string.Empty;
			trigger = string.Empty;
			time = 0f;
		}

		
		public virtual void copy(IMetaStruct other)
		{
			this.copyFrom((ConfScriptAction)other);
		}

		
		public void copyFrom(ConfScriptAction other)
		{
			reset();
			// Strings are immutable, so sharing the references with the source is enough for an
			// independent copy.
			id = other.id;
			trigger = other.trigger;
			time = other.time;
		}

		
		public virtual IMetaStruct clone()
		{
			ConfScriptAction confScriptAction = new ConfScriptAction();
			confScriptAction.copy(this);
			return confScriptAction;
		}

		
		public virtual MetaIoError write(IDataWriter writer)
		{
			MetaIoError metaIoError = writer.BeginArray(getFieldsCount());
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}			metaIoError = writeFields(writer);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}			return writer.EndArray();
		}

		
		public virtual MetaIoError writeFields(IDataWriter writer)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			if ((metaIoError = writer.WriteString(id)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			if ((metaIoError = writer.WriteString(trigger)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			// The explicit cast yields the plain float value that the writer takes.
			if ((metaIoError = writer.WriteFloat((float)time)) != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual MetaIoError read(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			metaIoError = reader.BeginArray();
			if (metaIoError != MetaIoError.S_OK)
			{
				return (metaIoError != MetaIoError.E_DATA_ANOMALY) ? metaIoError : MetaIoError.E_META_FLAG;
			}
			metaIoError = readFields(reader);
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			metaIoError = reader.EndArray();
			if (metaIoError != MetaIoError.S_OK)
			{
				return metaIoError;
			}
			return metaIoError;
		}

		
		public virtual MetaIoError readFields(IDataReader reader)
		{
			MetaIoError metaIoError = MetaIoError.S_OK;
			reset();

			MetaIoError metaIoError2 = reader.ReadString(ref id);
			metaIoError = metaIoError2;
			if (metaIoError2 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfScriptAction.id', " + metaIoError);
				return metaIoError;
			}

			MetaIoError metaIoError3 = reader.ReadString(ref trigger);
			metaIoError = metaIoError3;
			if (metaIoError3 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfScriptAction.trigger', " + metaIoError);
				return metaIoError;
			}
			// A local float is needed because the ObscuredFloat field cannot be passed by ref
			// where a float is expected.
			float num = 0f;

			MetaIoError metaIoError4 = reader.ReadFloat(ref num);
			metaIoError = metaIoError4;
			if (metaIoError4 != MetaIoError.S_OK)
			{
				MetaHelper.LogError("Failed read 'ConfScriptAction.time', " + metaIoError);
				return metaIoError;
			}
			// The value is assigned only after a successful read, so on failure time keeps the 0
			// set by reset.
			time = num;
			return metaIoError;
		}

		
		public virtual int getFieldsCount()
		{
			// Three values at this level: id, trigger and time.
			return 3;
		}
	}
}

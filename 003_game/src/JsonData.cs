using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace game
{
	/// <summary>
	/// Writes meta data as JSON: every array is a JSON array, every value a JSON number or string.
	/// </summary>
	public class JsonDataWriter : IDataWriter
	{
		readonly MemoryStream stream = new MemoryStream();
		readonly Utf8JsonWriter json;

		public JsonDataWriter()
		{
			json = new Utf8JsonWriter(stream);
		}

		// The size is not stored: a JSON array knows its length.
		public MetaIoError BeginArray(int size) { json.WriteStartArray(); return MetaIoError.OK; }
		public MetaIoError EndArray() { json.WriteEndArray(); return MetaIoError.OK; }
		public MetaIoError WriteU8(byte v) { json.WriteNumberValue(v); return MetaIoError.OK; }
		public MetaIoError WriteU32(uint v) { json.WriteNumberValue(v); return MetaIoError.OK; }
		public MetaIoError WriteI32(int v) { json.WriteNumberValue(v); return MetaIoError.OK; }
		public MetaIoError WriteFloat(float v) { json.WriteNumberValue(v); return MetaIoError.OK; }
		public MetaIoError WriteString(string v) { json.WriteStringValue(v ?? string.Empty); return MetaIoError.OK; }

		/// <summary>The UTF-8 JSON text written so far.</summary>
		public byte[] GetBytes()
		{
			json.Flush();
			return stream.ToArray();
		}
	}

	/// <summary>
	/// Reads what JsonDataWriter wrote. The document counts as one array holding the top value.
	/// Past the last element of an array every read answers NotFound; a value of another kind
	/// answers TypeMismatch; input that is not JSON (e.g. cut off) holds no value at all.
	/// </summary>
	public class JsonDataReader : IDataReader
	{
		struct Level
		{
			public JsonElement array;
			public int next;
		}

		readonly List<JsonElement> top = new List<JsonElement>();
		readonly Stack<Level> levels = new Stack<Level>();
		int top_next;

		public JsonDataReader(byte[] data)
		{
			try
			{
				using (var doc = JsonDocument.Parse(data))
					top.Add(doc.RootElement.Clone());
			}
			catch (JsonException e)
			{
				MetaHelper.LogError("Bad data: " + e.Message);
			}
		}

		MetaIoError Next(out JsonElement value)
		{
			value = default(JsonElement);
			if (levels.Count == 0)
			{
				if (top_next >= top.Count)
					return MetaIoError.NotFound;
				value = top[top_next++];
				return MetaIoError.OK;
			}
			var level = levels.Pop();
			if (level.next >= level.array.GetArrayLength())
			{
				levels.Push(level);
				return MetaIoError.NotFound;
			}
			value = level.array[level.next++];
			levels.Push(level);
			return MetaIoError.OK;
		}

		MetaIoError NextNumber(out JsonElement value)
		{
			var err = Next(out value);
			if (err != MetaIoError.OK)
				return err;
			return value.ValueKind == JsonValueKind.Number ? MetaIoError.OK : MetaIoError.TypeMismatch;
		}

		public MetaIoError BeginArray()
		{
			JsonElement value;
			var err = Next(out value);
			if (err != MetaIoError.OK)
				return err;
			if (value.ValueKind != JsonValueKind.Array)
				return MetaIoError.TypeMismatch;
			levels.Push(new Level { array = value });
			return MetaIoError.OK;
		}

		/// <summary>Leaves the current array; elements not read (fields of newer data) are skipped.</summary>
		public MetaIoError EndArray()
		{
			if (levels.Count == 0)
				return MetaIoError.TypeMismatch;
			levels.Pop();
			return MetaIoError.OK;
		}

		public MetaIoError GetArraySize(ref int size)
		{
			if (levels.Count == 0)
				return MetaIoError.TypeMismatch;
			size = levels.Peek().array.GetArrayLength();
			return MetaIoError.OK;
		}

		public MetaIoError ReadU8(ref byte v)
		{
			JsonElement value;
			var err = NextNumber(out value);
			if (err != MetaIoError.OK)
				return err;
			return value.TryGetByte(out v) ? MetaIoError.OK : MetaIoError.TypeMismatch;
		}

		public MetaIoError ReadU32(ref uint v)
		{
			JsonElement value;
			var err = NextNumber(out value);
			if (err != MetaIoError.OK)
				return err;
			return value.TryGetUInt32(out v) ? MetaIoError.OK : MetaIoError.TypeMismatch;
		}

		public MetaIoError ReadI32(ref int v)
		{
			JsonElement value;
			var err = NextNumber(out value);
			if (err != MetaIoError.OK)
				return err;
			return value.TryGetInt32(out v) ? MetaIoError.OK : MetaIoError.TypeMismatch;
		}

		public MetaIoError ReadFloat(ref float v)
		{
			JsonElement value;
			var err = NextNumber(out value);
			if (err != MetaIoError.OK)
				return err;
			return value.TryGetSingle(out v) ? MetaIoError.OK : MetaIoError.TypeMismatch;
		}

		public MetaIoError ReadString(ref string v)
		{
			JsonElement value;
			var err = Next(out value);
			if (err != MetaIoError.OK)
				return err;
			if (value.ValueKind != JsonValueKind.String)
				return MetaIoError.TypeMismatch;
			v = value.GetString();
			return MetaIoError.OK;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Reflection;

namespace game
{
	/// <summary>
	/// A generated data class ("meta struct"): its id and name, and reset/copy/clone/read/write
	/// through a reader and writer.
	/// </summary>
	public interface IMetaStruct
	{
		uint CLASS_ID();
		string CLASS_NAME();
		void reset();
		void copy(IMetaStruct other);
		IMetaStruct clone();
		MetaIoError read(IDataReader reader);
		MetaIoError write(IDataWriter writer);
		MetaIoError readFields(IDataReader reader);
		MetaIoError writeFields(IDataWriter writer);
		int getFieldsCount();
	}

	/// <summary>
	/// An RPC message that can be pooled and reset.
	/// </summary>
	public interface IRpc
	{
		void reset();
	}

	/// <summary>
	/// Reads values in order out of nested arrays. When the current array has no more elements,
	/// BeginArray and every Read* answer MetaIoError.NotFound.
	/// </summary>
	public interface IDataReader
	{
		MetaIoError BeginArray();
		MetaIoError EndArray();
		/// <summary>Number of elements of the array just entered.</summary>
		MetaIoError GetArraySize(ref int size);
		MetaIoError ReadU8(ref byte v);
		MetaIoError ReadU32(ref uint v);
		MetaIoError ReadI32(ref int v);
		MetaIoError ReadFloat(ref float v);
		MetaIoError ReadString(ref string v);
	}

	public static class DataReaderExtensions
	{
		/// <summary>The form some files call GetArraySize with.</summary>
		public static MetaIoError GetArraySize(this IDataReader reader, out int size)
		{
			size = 0;
			return reader.GetArraySize(ref size);
		}
	}

	/// <summary>
	/// Writes values in order into nested arrays.
	/// </summary>
	public interface IDataWriter
	{
		MetaIoError BeginArray(int size);
		MetaIoError EndArray();
		MetaIoError WriteU8(byte v);
		MetaIoError WriteU32(uint v);
		MetaIoError WriteI32(int v);
		MetaIoError WriteFloat(float v);
		MetaIoError WriteString(string v);
	}

	public static class MetaHelper
	{
		public static void LogError(string msg)
		{
			System.Console.Error.WriteLine("[meta] error: " + msg);
		}

		public static void LogWarn(string msg)
		{
			System.Console.Error.WriteLine("[meta] warning: " + msg);
		}

		/// <summary>Localized text of a key. There are no translation tables, so the key is the text.</summary>
		public static string L_T(string key)
		{
			return key;
		}

		/// <summary>Text given as a list of parts: the parts, each localized, one after the other.</summary>
		public static string L_FromList(List<string> parts)
		{
			if (parts == null)
				return string.Empty;
			var text = new System.Text.StringBuilder();
			foreach (var part in parts)
				text.Append(L_T(part));
			return text.ToString();
		}

		/// <summary>
		/// Writes a struct whose concrete class the reader does not know: [class id, struct].
		/// </summary>
		public static MetaIoError writeGeneric(IDataWriter writer, IMetaStruct s)
		{
			MetaIoError err;
			if ((err = writer.BeginArray(2)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(s.CLASS_ID())) != MetaIoError.OK) return err;
			if ((err = s.write(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}

		/// <summary>
		/// Reads what writeGeneric wrote: creates the class of the id and reads it. Null on failure.
		/// </summary>
		public static IMetaStruct readGeneric(IDataReader reader, ref MetaIoError err)
		{
			if ((err = reader.BeginArray()) != MetaIoError.OK) return null;
			uint class_id = 0;
			if ((err = reader.ReadU32(ref class_id)) != MetaIoError.OK) return null;
			var s = create(class_id);
			if (s == null) { LogError("Unknown class id " + class_id); err = MetaIoError.TypeMismatch; return null; }
			if ((err = s.read(reader)) != MetaIoError.OK) return null;
			if ((err = reader.EndArray()) != MetaIoError.OK) return null;
			return s;
		}

		static Dictionary<uint, Type> classes;

		/// <summary>A new struct of the class with this id (its STATIC_CLASS_ID), or null.</summary>
		static IMetaStruct create(uint class_id)
		{
			if (classes == null)
			{
				var found = new Dictionary<uint, Type>();
				foreach (var t in typeof(IMetaStruct).Assembly.GetTypes())
				{
					if (t.IsAbstract || !typeof(IMetaStruct).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null && !t.IsValueType)
						continue;
					var id = t.GetField("STATIC_CLASS_ID", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
					if (id != null)
						found[(uint)id.GetValue(null)] = t;
				}
				classes = found;
			}
			Type type;
			return classes.TryGetValue(class_id, out type) ? (IMetaStruct)Activator.CreateInstance(type) : null;
		}
	}
}

namespace game.gen
{
	static class MetaUtils {}
}

// Namespaces the generated files name in using directives; nothing in them is used.
namespace game.proto {}
namespace Game {}
namespace Game.Combat {}
namespace Game.Console.Commands {}
namespace Game.UI {}
namespace Game.UI.Book {}
namespace Game.UI.Cursor {}
namespace GameMeta {}
namespace Obscured {}
namespace obscured {}
namespace core {}
namespace fields {}
namespace meta {}
namespace VOXEL {}
namespace Common {}

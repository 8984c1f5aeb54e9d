using System;
using System.Collections.Generic;

namespace game
{
/// <summary>
/// Config ids: the numeric id of a config is the CRC32 of its string id ("@item/...",
/// "@config/...", ...), so it can be computed before anything is loaded.
/// </summary>
public static class Configs
{
	public static uint ID(string strid)
	{
		return Hash.CRC32(strid);
	}
}

/// <summary>
/// One registered config: its ids, its class and the object itself.
/// </summary>
public class ConfEntry
{
	public uint id;
	public string strid;
	public Type class_type;
	public ConfBase conf;
}

public delegate void ConfigCb(ConfEntry ce);

/// <summary>
/// The config registry (G.conf). Loading more data extends it: an entry with an id already
/// present replaces the old one.
/// </summary>
public class ExtensibleConfigs
{
	Dictionary<uint, ConfEntry> entries = new Dictionary<uint, ConfEntry>();
	// Registration order, so Foreach visits the configs as the data lists them.
	List<ConfEntry> ordered = new List<ConfEntry>();

	public int Count { get { return ordered.Count; } }

	/// <summary>
	/// Reads one array of entries, each written by MetaHelper.writeGeneric ([class id, struct]).
	/// </summary>
	public MetaIoError Load(IDataReader reader)
	{
		MetaIoError err;
		if((err = reader.BeginArray()) != MetaIoError.OK) return err;
		int size = 0;
		if((err = reader.GetArraySize(ref size)) != MetaIoError.OK) return err;
		for(int i = 0; i < size; ++i)
		{
			IMetaStruct s = MetaHelper.readGeneric(reader, ref err);
			if(s == null) return err;
			ConfBase c = s as ConfBase;
			Error.Verify(c != null, "Entry {0} ({1}) is not a config", i, s.CLASS_NAME());
			Add(c);
		}
		return reader.EndArray();
	}

	public void Add(ConfBase c)
	{
		ConfEntry e;
		if(entries.TryGetValue(c.id, out e))
			ordered.Remove(e);
		e = new ConfEntry();
		e.id = c.id;
		e.strid = c.strid;
		e.class_type = c.GetType();
		e.conf = c;
		entries[c.id] = e;
		ordered.Add(e);
	}

	/// <summary>
	/// The id of a string id, with an error logged when no such config is registered.
	/// </summary>
	public uint ValidID(string strid)
	{
		uint id = Configs.ID(strid);
		if(!entries.ContainsKey(id))
			Log.Error("No config " + strid);
		return id;
	}

	public T Get<T>(uint id) where T : class
	{
		ConfEntry e;
		Error.Verify(entries.TryGetValue(id, out e), "No config with id {0}", id);
		T c = e.conf as T;
		Error.Verify(c != null, "Config {0} is {1}, not {2}", e.strid, e.class_type.Name, typeof(T).Name);
		return c;
	}

	public T Get<T>(string strid) where T : class
	{
		ConfEntry e;
		Error.Verify(entries.TryGetValue(Configs.ID(strid), out e), "No config {0}", strid);
		return Get<T>(e.id);
	}

	/// <summary>
	/// Null when the id is not registered or holds another class.
	/// </summary>
	public T Find<T>(uint id) where T : class
	{
		ConfEntry e;
		if(!entries.TryGetValue(id, out e))
			return null;
		return e.conf as T;
	}

	public T Find<T>(string strid) where T : class
	{
		return Find<T>(Configs.ID(strid));
	}

	public void Foreach(ConfigCb cb)
	{
		for(int i = 0; i < ordered.Count; ++i)
			cb(ordered[i]);
	}

	// Registered configs live for the whole run, so a holder handing one back leaves nothing to
	// free.
	public void Release(object conf)
	{
	}

	public void MarkReleased(ConfBase conf)
	{
	}
}
}

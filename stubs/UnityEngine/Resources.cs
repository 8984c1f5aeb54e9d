// Stand-in for Unity's Resources and TextAsset: prefabs are built from plain view files, art is a blank placeholder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public sealed class TextAsset : Object
	{
		public byte[] bytes { get; internal set; }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
	}

	// A prefab "<path>" is the file <root>/<path>.prefab.txt; one line per object of the tree:
	//   <path under the root, "." for the root>: <component type>, <component type> ...
	// A path starting with '!' makes that object start inactive. Blank lines and lines starting
	// with '#' are skipped. Missing intermediate objects are created. Component types are found by
	// simple or full name among the loaded assemblies; names after a '=' are the sprites (blank 100x100) of the
	// object's UIAtlas. Renderers get a blank material and texture,
	// mesh holders a blank mesh. A text asset "<path>" is the file <root>/<path>.txt or <path>.bytes.
	public static class Resources
	{
		public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

		internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type type)
		{
			if (type == typeof(TextAsset))
				return LoadText(path);
			if (typeof(Texture).IsAssignableFrom(type))
				return new Texture2D(1, 1) { name = Path.GetFileName(path) };
			if (type == typeof(AudioClip))
				return new AudioClip { name = Path.GetFileName(path) };
			var prefab = LoadPrefab(path);
			if (prefab == null)
				return type == typeof(Object) ? LoadText(path) : null;
			if (type.IsInstanceOfType(prefab))
				return prefab;
			return typeof(Component).IsAssignableFrom(type) ? prefab.GetComponent(type) : null;
		}

		static TextAsset LoadText(string path)
		{
			foreach (var ext in new[] { ".txt", ".bytes" })
			{
				var file = Path.Combine(root, path + ext);
				if (File.Exists(file))
					return new TextAsset { name = Path.GetFileName(path), bytes = File.ReadAllBytes(file) };
			}
			return null;
		}

		static GameObject LoadPrefab(string path)
		{
			if (cache.TryGetValue(path, out var o) && o)
				return (GameObject)o;
			var file = Path.Combine(root, path + ".prefab.txt");
			if (!File.Exists(file))
				return null;
			var go = new GameObject(Path.GetFileName(path)) { asset = true };
			var lines = File.ReadAllLines(file);
			for (int n = 0; n < lines.Length; n++)
			{
				var line = lines[n].Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				int colon = line.IndexOf(':');
				var obj_path = (colon < 0 ? line : line.Substring(0, colon)).Trim();
				bool inactive = obj_path.StartsWith("!");
				var obj = Child(go, obj_path.TrimStart('!'));
				obj.active_self = !inactive;
				if (colon < 0)
					continue;
				var parts = line.Substring(colon + 1).Split('=');
				foreach (var name in parts[0].Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
				{
					var type = FindType(name);
					if (type == null)
						throw new Exception(file + ":" + (n + 1) + ": no component type '" + name + "'");
					if (obj.GetComponent(type) == null)
						Placeholders(obj.AddComponent(type));
				}
				if (parts.Length > 1)
					AddSprites(obj, parts[1].Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
			}
			cache[path] = go;
			return go;
		}

		static GameObject Child(GameObject go, string path)
		{
			var t = go.transform;
			if (path == ".")
				return go;
			foreach (var part in path.Split('/'))
			{
				var next = t.Find(part);
				if (next == null)
				{
					next = new GameObject(part).transform;
					next.SetParentRaw(t);
				}
				t = next;
			}
			return t.gameObject;
		}

		// The atlas is a plug-in type, so its sprite list and the sprites' fields are reached by name.
		static void AddSprites(GameObject obj, string[] names)
		{
			var atlas = obj.GetComponent(FindType("UIAtlas"));
			var list = (IList)atlas.GetType().GetField("spriteList").GetValue(atlas);
			foreach (var name in names)
			{
				var sprite = Activator.CreateInstance(list.GetType().GetGenericArguments()[0]);
				sprite.GetType().GetField("name").SetValue(sprite, name);
				sprite.GetType().GetField("width").SetValue(sprite, 100);
				sprite.GetType().GetField("height").SetValue(sprite, 100);
				list.Add(sprite);
			}
		}

		static void Placeholders(Component c)
		{
			if (c is Renderer r && r.sharedMaterial == null)
			{
				var m = new Material((Shader)null) { name = "blank" };
				m.mainTexture = new Texture2D(1, 1) { name = "blank" };
				r.sharedMaterial = m;
			}
			if (c is MeshFilter mf && mf.sharedMesh == null)
				mf.sharedMesh = new Mesh { name = "blank" };
			if (c is SkinnedMeshRenderer smr && smr.sharedMesh == null)
				smr.sharedMesh = new Mesh { name = "blank" };
		}

		// Searches the loaded assemblies, then loads the ones they reference and searches again.
		static Type FindType(string name)
		{
			if (types.TryGetValue(name, out var found))
				return found;
			found = Search(name);
			if (found == null)
			{
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
					foreach (var r in asm.GetReferencedAssemblies())
						try { Assembly.Load(r); } catch (Exception) { }
				found = Search(name);
			}
			types[name] = found;
			return found;
		}

		static Type Search(string name)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] all;
				try { all = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { all = e.Types; }
				foreach (var t in all)
					if (t != null && (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
						return t;
			}
			return null;
		}
	}
}

// Stand-in for Unity's Application, Debug, PlayerPrefs and AndroidJavaClass (there is no Java VM: calls are recorded).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public enum SystemLanguage { English = 10, Russian = 30, Unknown = 42 }

	public static class Application
	{
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static bool isPlaying { get { return true; } }

		// Folders under the system temp folder, created on first use.
		public static string persistentDataPath { get { return Folder("persistent"); } }
		public static string temporaryCachePath { get { return Folder("cache"); } }

		static string Folder(string name)
		{
			var dir = Path.Combine(Path.GetTempPath(), "rpg", name);
			Directory.CreateDirectory(dir);
			return dir;
		}

		// The host stops running frames when it sees Engine.quitRequested.
		public static void Quit() { Engine.quitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
		public static void LogException(Exception e) { Console.Error.WriteLine("Exception: " + e); }
		// Nothing is drawn.
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0f) { }
	}

	// Keys kept in memory and saved as lines "key<TAB>value" to persistentDataPath/playerprefs.txt.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string File_ { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(File_))
						foreach (var line in File.ReadAllLines(File_))
						{
							int tab = line.IndexOf('\t');
							if (tab > 0)
								values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
						}
				}
				return values;
			}
		}

		public static void SetString(string key, string value) { Values[key] = value; }
		public static string GetString(string key, string def = "") { return Values.TryGetValue(key, out var v) ? v : def; }
		public static void SetInt(string key, int value) { Values[key] = value.ToString(CultureInfo.InvariantCulture); }
		public static int GetInt(string key, int def = 0) { return Values.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : def; }
		public static void SetFloat(string key, float value) { Values[key] = value.ToString("R", CultureInfo.InvariantCulture); }
		public static float GetFloat(string key, float def = 0f) { return Values.TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : def; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); }
		public static void DeleteAll() { Values.Clear(); }

		public static void Save()
		{
			var lines = new List<string>();
			foreach (var kv in Values)
				lines.Add(Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(kv.Value));
			File.WriteAllLines(File_, lines);
		}
	}

	public class AndroidJavaClass
	{
		// Every static call made, as "class.method(arg, ...)".
		public static readonly List<string> calls = new List<string>();
		readonly string class_name;

		public AndroidJavaClass(string className) { class_name = className; }

		public void CallStatic(string method, params object[] args)
		{
			calls.Add(class_name + "." + method + "(" + string.Join(", ", args) + ")");
		}
	}
}

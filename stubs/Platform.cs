// Stand-in for what the Unity engine and the phone supply to src: Time, Input, KeyCode, Screen,
// SleepTimeout, Debug, Application, AsyncOperation and PlayerPrefs (kept in a plain file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;

		/// <summary>One frame is 1/60 s, scaled.</summary>
		public static float deltaTime => timeScale / 60f;
	}

	public enum KeyCode
	{
		LeftArrow,
		RightArrow
	}

	/// <summary>The host holds the keys and sets the tilt.</summary>
	public static class Input
	{
		public static readonly HashSet<KeyCode> Held = new HashSet<KeyCode>();
		public static Vector3 acceleration;

		public static bool GetKey(KeyCode key) => Held.Contains(key);
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	/// <summary>A load is carried out at the end of the frame.</summary>
	public static class Application
	{
		public static void LoadLevel(int index) => Engine.pending = index;

		public static AsyncOperation LoadLevelAsync(string name)
		{
			Engine.pending = Engine.Scenes.FindIndex(s => s.name == name);
			return Engine.loading = new AsyncOperation();
		}

		public static void OpenURL(string url) => Console.WriteLine("OpenURL \"" + url + "\"");

		public static void Quit() => Engine.Quitting = true;
	}

	public class AsyncOperation
	{
		public float progress;
	}

	/// <summary>Unset keys read "" and 0. Each change is written to the file that the host opened,
	/// so what one launch saves the next launch reads.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string path;

		public static IEnumerable<KeyValuePair<string, object>> All => values;

		public static void Open(string file)
		{
			path = file;
			values.Clear();
			if (File.Exists(file))
			{
				foreach (string[] line in File.ReadAllLines(file).Select(l => l.Split('\t')))
				{
					values[line[0]] = line[1] == "float" ? float.Parse(line[2], CultureInfo.InvariantCulture) : line[2];
				}
			}
		}

		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0;
		public static void SetString(string key, string value) => Set(key, value);
		public static void SetFloat(string key, float value) => Set(key, value);

		static void Set(string key, object value)
		{
			values[key] = value;
			File.WriteAllLines(path, values.Select(p => p.Key + "\t" +
				(p.Value is float f ? "float\t" + f.ToString("R", CultureInfo.InvariantCulture) : "string\t" + p.Value)));
		}
	}
}

// Stand-in for the engine's (UnityEngine) services: Time, Input, Debug, Application, Screen and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		static float scale = 1;
		static double now, unscaledNow;
		public static float time => (float)now;
		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float unscaledTime => (float)unscaledNow;
		public static int frameCount { get; private set; }
		/// <summary>0 freezes time, deltaTime and every Invoke timer and coroutine wait.</summary>
		public static float timeScale { get => scale; set => scale = Math.Max(0, value); }
		internal static void Advance(float dt)
		{
			unscaledDeltaTime = dt; unscaledNow += dt;
			deltaTime = dt * scale; now += (double)dt * scale;
			frameCount++;
		}
		internal static void Reset() { now = unscaledNow = 0; deltaTime = unscaledDeltaTime = 0; frameCount = 0; scale = 1; }
	}

	/// <summary>
	/// Only these keys exist, and their numeric values differ from Unity's KeyCode, where Backspace
	/// is 8 and Mouse0 is 323, so casts from int do not match.
	/// </summary>
	public enum KeyCode { None, Backspace, Return, Escape, Space, Mouse0 }

	/// <summary>What the player does, as the device reports it; the host sets it with SetMouse and SetKey.</summary>
	public static class Input
	{
		static bool held, heldBefore;
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysBefore = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; private set; }
		/// <summary>
		/// A pressed pointer counts as one touch, whereas Unity on desktop reports no touches for
		/// the mouse.
		/// </summary>
		public static int touchCount => held ? 1 : 0;
		/// <summary>
		/// Only button 0 is modelled; buttons 1 and 2 always read false, unlike Unity.
		/// </summary>
		public static bool GetMouseButton(int button) => button == 0 && held;
		public static bool GetMouseButtonDown(int button) => button == 0 && held && !heldBefore;
		public static bool GetMouseButtonUp(int button) => button == 0 && !held && heldBefore;
		public static bool GetKey(KeyCode key) => keys.Contains(key);
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key) && !keysBefore.Contains(key);

		/// <summary>Host: the pointer (a touch or the mouse) at a screen point, pressed or not.</summary>
		public static void SetMouse(Vector3 position, bool pressed) { mousePosition = position; held = pressed; }
		/// <summary>Host: a key down or up.</summary>
		public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
		internal static void EndFrame() { heldBefore = held; keysBefore.Clear(); keysBefore.UnionWith(keys); }
		internal static void Reset() { held = heldBefore = false; keys.Clear(); keysBefore.Clear(); mousePosition = Vector3.zero; }
	}

	public static class Debug
	{
		/// <summary>Where log lines go; the host may silence or collect them.</summary>
		public static Action<string> Output = Console.WriteLine;
		public static void Log(object message) => Output?.Invoke(message?.ToString());
		public static void LogWarning(object message) => Output?.Invoke("Warning: " + message);
		public static void LogError(object message)
		{
			EngineRunner.Errors.Add(message?.ToString());
			Output?.Invoke("Error: " + message);
		}
	}

	public static class Application
	{
		public static bool isPlaying => true;
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string name) => EngineRunner.RequestScene(name, new AsyncOperation());
		public static AsyncOperation LoadLevelAsync(string name)
		{
			var op = new AsyncOperation();
			EngineRunner.RequestScene(name, op);
			return op;
		}
		/// <summary>
		/// Only logs the address; Unity opens it.
		/// </summary>
		public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
		public static void Quit() { EngineRunner.QuitRequested = true; Debug.Log("Application.Quit"); }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1280 by 720 screen, whereas Unity reports the real window size.
		/// </summary>
		public static int width => 1280;
		public static int height => 720;
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }

	/// <summary>
	/// The player's saved values, typed as the engine keeps them: a value read as another type gives the
	/// default. Save() writes them to a plain file at FilePath (null: kept in memory only).
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static string path;

		public static string FilePath { get => path; set { path = value; values = null; } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (path != null && File.Exists(path))
					foreach (var line in File.ReadAllLines(path))
					{
						var p = line.Split('\t');
						if (p.Length != 3) continue;
						string key = Uri.UnescapeDataString(p[1]), text = Uri.UnescapeDataString(p[2]);
						values[key] = p[0] == "int" ? int.Parse(text) : p[0] == "float" ? float.Parse(text, System.Globalization.CultureInfo.InvariantCulture) : (object)text;
					}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
		public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => Values[key] = value;
		public static void SetFloat(string key, float value) => Values[key] = value;
		public static void SetString(string key, string value) => Values[key] = value ?? "";
		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static void DeleteKey(string key) => Values.Remove(key);
		public static void DeleteAll() => Values.Clear();

		public static void Save()
		{
			if (path == null) return;
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(dir);
			File.WriteAllLines(path, Values.Select(kv =>
				(kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" +
				Uri.EscapeDataString(kv.Value is float f ? f.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString())));
		}
	}
}

/*
 * Stand-in for the engine's platform services (UnityEngine): Application, PlayerPrefs, Screen,
 * QualitySettings, Input and the system language. PlayerPrefs keeps its keys in a file under
 * Application.persistentDataPath, the folder the GAME_DATA setting chooses; the system language
 * follows the machine's locale (LC_ALL, LC_MESSAGES or LANG).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public enum SystemLanguage {
		Chinese = 6, English = 10, Finnish = 13, French = 14, German = 15, Italian = 21, Japanese = 22,
		Korean = 23, Portuguese = 28, Russian = 30, Spanish = 34, Unknown = 42
	}

	public static class Application {
		public static int targetFrameRate = -1;
		/// <summary>
		/// This is a field that any code can reassign, while Unity's persistentDataPath is
		/// read-only. When it changes, PlayerPrefs sees the new FilePath on its next access and
		/// reloads from that folder.
		/// </summary>
		public static string persistentDataPath = Environment.GetEnvironmentVariable("GAME_DATA") ?? Path.GetFullPath("data");

		public static SystemLanguage systemLanguage {
			get {
				string locale = Environment.GetEnvironmentVariable("LC_ALL");
				if (string.IsNullOrEmpty(locale)) locale = Environment.GetEnvironmentVariable("LC_MESSAGES");
				if (string.IsNullOrEmpty(locale)) locale = Environment.GetEnvironmentVariable("LANG");
				string code = (locale ?? "").Length >= 2 ? locale.Substring(0, 2).ToLowerInvariant() : "";
				switch (code) {
				case "zh": return SystemLanguage.Chinese;
				case "en": return SystemLanguage.English;
				case "fi": return SystemLanguage.Finnish;
				case "fr": return SystemLanguage.French;
				case "de": return SystemLanguage.German;
				case "it": return SystemLanguage.Italian;
				case "ja": return SystemLanguage.Japanese;
				case "ko": return SystemLanguage.Korean;
				case "pt": return SystemLanguage.Portuguese;
				case "ru": return SystemLanguage.Russian;
				case "es": return SystemLanguage.Spanish;
				default: return SystemLanguage.Unknown;
				}
			}
		}

		public static void Quit() { Engine.QuitRequested = true; }
		/// <summary>
		/// Unlike Unity, which opens the address in a browser, this only logs it.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> keys;
		static string loadedFrom;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		static Dictionary<string, int> Keys {
			get {
				if (keys == null || loadedFrom != FilePath) {
					loadedFrom = FilePath;
					keys = File.Exists(FilePath)
						? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(FilePath))
						: new Dictionary<string, int>();
				}
				return keys;
			}
		}

		/// <summary>
		/// The value stays in memory until Save writes the file. Unity also writes PlayerPrefs when
		/// the application quits; this stub does not.
		/// </summary>
		public static void SetInt(string key, int value) { Keys[key] = value; }
		public static int GetInt(string key, int defaultValue) { int v; return Keys.TryGetValue(key, out v) ? v : defaultValue; }
		public static void Save() {
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Keys));
		}
	}

	public static class Screen {
		public static int width = 1080;
		public static int height = 1920;
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class QualitySettings {
		public static int vSyncCount;
	}

	public enum TouchPhase { Began, Moved }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input {
		/// <summary>The touches of this frame; the host sets them and the frame clears them.</summary>
		public static Touch[] touches = new Touch[0];
	}
}

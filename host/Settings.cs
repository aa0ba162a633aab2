/*
 * The host's settings, from arguments (--name value) or the environment:
 *   GAME_DATA      the data folder (Application.persistentDataPath): saves and PlayerPrefs
 *   LANG           the language the game starts in (the machine's locale)
 *   RANK_SERVER, LOGIN_SERVER, COUPON_URL, TIME_SERVERS, TIME_PORT: the servers' addresses
 * The addresses default to the stand-in servers on this machine (stubs/servers, its default ports),
 * so that no run sends to the public addresses the scripts name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

public static class Settings {
	static readonly string[] names = { "GAME_DATA", "LANG", "RANK_SERVER", "LOGIN_SERVER", "COUPON_URL", "TIME_SERVERS", "TIME_PORT" };
	static readonly Dictionary<string, string> fromArguments = new Dictionary<string, string>();
	static readonly Dictionary<string, string> defaults = new Dictionary<string, string> {
		{ "RANK_SERVER", "http://127.0.0.1:8787/" }, { "LOGIN_SERVER", "http://127.0.0.1:8787/" },
		{ "COUPON_URL", "http://127.0.0.1:8787/coupons.tsv" }, { "TIME_SERVERS", "127.0.0.1" }, { "TIME_PORT", "8123" }
	};

	public static void FromArguments(string[] args) {
		for (int i = 0; i + 1 < args.Length; i += 2) {
			string name = args[i].TrimStart('-').Replace('-', '_').ToUpperInvariant();
			fromArguments[name] = args[i + 1];
			if (name == "GAME_DATA") UnityEngine.Application.persistentDataPath = args[i + 1];
			if (name == "LANG") Environment.SetEnvironmentVariable("LC_ALL", args[i + 1]);
		}
	}

	public static IDictionary<string, string> FromEnvironment() {
		Dictionary<string, string> settings = new Dictionary<string, string>();
		foreach (string name in names) {
			string value;
			if (!fromArguments.TryGetValue(name, out value)) value = Environment.GetEnvironmentVariable(name);
			if (string.IsNullOrEmpty(value)) defaults.TryGetValue(name, out value);
			if (!string.IsNullOrEmpty(value)) settings[name] = value;
		}
		return settings;
	}

	/// <summary>Points the scene's address fields at the configured servers.</summary>
	public static void Apply(IDictionary<string, string> settings) {
		string value;
		if (settings.TryGetValue("RANK_SERVER", out value)) {
			Address(Scene.Get<RankFrontview>(), "rankadress", value);
			Address(Scene.Get<SignandLocate>(), "rankadress", value);
		}
		if (settings.TryGetValue("LOGIN_SERVER", out value)) {
			Address(Scene.Get<RankFrontview>(), "timeadress", value);
			Address(Scene.Get<SignandLocate>(), "timeadress", value);
		}
		if (settings.TryGetValue("COUPON_URL", out value)) Address(Scene.Get<AllPopupManager>(), "url", value);
		if (settings.TryGetValue("TIME_SERVERS", out value)) Scene.Set(Scene.Get<RankFrontview>(), "timeServerList", value.Split(','));
		if (settings.TryGetValue("TIME_PORT", out value)) Scene.Set(Scene.Get<RankFrontview>(), "timeServerPort", int.Parse(value));
	}

	/// <summary>An address field keeps its type (plain or obscured text).</summary>
	static void Address(object target, string field, string value) {
		FieldInfo f = target.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		MethodInfo convert = f.FieldType.GetMethod("op_Implicit", new[] { typeof(string) });
		f.SetValue(target, convert == null ? value : convert.Invoke(null, new object[] { value }));
	}
}

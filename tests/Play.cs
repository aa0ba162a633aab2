// A game started from the scene as the host builds it, in a data folder of its own, driven by the
// host's commands. Static state of the scripts is set back as a new process would have it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable {
	public readonly string Data;
	public readonly Commands Commands;
	public readonly List<string> Output = new List<string>();
	readonly bool ownData;

	/// <summary>Every server address on a port of this machine where nothing listens.</summary>
	public static readonly Dictionary<string, string> Offline = new Dictionary<string, string> {
		{ "RANK_SERVER", "http://127.0.0.1:9/" }, { "LOGIN_SERVER", "http://127.0.0.1:9/" },
		{ "COUPON_URL", "http://127.0.0.1:9/coupons.tsv" }, { "TIME_SERVERS", "127.0.0.1" }, { "TIME_PORT", "9" }
	};

	public Play(string data = null, int seed = 7, string lang = "en_US.UTF-8", IDictionary<string, string> settings = null) {
		ownData = data == null;
		Data = data ?? Directory.CreateTempSubdirectory("game").FullName;
		Application.persistentDataPath = Data;
		Environment.SetEnvironmentVariable("LC_ALL", lang);
		UnityEngine.Random.InitState(seed);
		ResetStatics();
		Scene.Build(settings ?? Offline);
		Commands = new Commands();
		Engine.Frame();
		Output.AddRange(Commands.Changes());
	}

	/// <summary>The scripts' static fields as a new process has them, set back before each game.</summary>
	static readonly Dictionary<FieldInfo, object> pristine = typeof(Manager).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsInitOnly && !f.IsLiteral)
		.ToDictionary(f => f, f => f.GetValue(null));

	static void ResetStatics() {
		foreach (KeyValuePair<FieldInfo, object> f in pristine) f.Key.SetValue(null, f.Value);
	}

	public T Get<T>() where T : Component { return Scene.Get<T>(); }
	public object Field(object target, string name) {
		return target.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
	}

	/// <summary>Runs host commands; returns what they printed.</summary>
	public List<string> Do(params string[] lines) {
		List<string> printed = new List<string>();
		foreach (string line in lines) printed.AddRange(Commands.Run(line));
		Output.AddRange(printed);
		return printed;
	}

	/// <summary>The text now shown by the object of that name.</summary>
	public string Text(string name) {
		GameObject go = Engine.Objects.Last(o => o.name == name);
		Text t = Engine.ComponentsOf(go).OfType<Text>().FirstOrDefault();
		return t != null ? t.text : go.GetComponent<TextMesh>().text;
	}

	public IEnumerable<string> Errors { get { return Output.Where(l => l.StartsWith("log: ") && l.Contains("Exception")); } }

	public void Dispose() {
		if (!Commands.Ended) Commands.Run("quit");
		if (ownData) Directory.Delete(Data, true);
	}
}

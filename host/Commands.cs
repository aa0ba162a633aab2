/*
 * What the player does, one command a line, and what the screen shows after it:
 *   Component.Method [args]         a button wired to that public method of the scene's component
 *   set Component.field[i] value    typing or picking: Text/InputField text, Dropdown value,
 *                                   Slider/Scrollbar value, Toggle isOn
 *   wait seconds                    runs the frames of that much game time
 *   click name                      presses the Button of an object: a popup made at run time,
 *                                   or the close button of a popup that the scene closes
 *   drag dx dy                      a one-finger drag for one frame
 *   place name                      where the object of that name is: position, rotation, scale
 *   screen                          every active Text that holds text
 *   quit                            ends the game
 * After each line: each Text or TextMesh whose text changed (name: text), each object switched on
 * or off (or removed), and the Debug.Log lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Commands {
	Dictionary<Component, string> texts = new Dictionary<Component, string>();
	Dictionary<GameObject, bool> active = new Dictionary<GameObject, bool>();

	public bool Ended { get; private set; }

	public Commands() { Snapshot(); }

	/// <summary>The scene's component of that type name (Game's first).</summary>
	public static Component Find(string type) {
		return Engine.Objects.SelectMany(Engine.ComponentsOf).FirstOrDefault(c => c.GetType().Name == type);
	}

	public List<string> Run(string line) {
		List<string> output = new List<string>();
		string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#")) return output;
		try {
			switch (words[0]) {
			case "wait": Engine.Run(Number(words[1])); break;
			case "screen": output.AddRange(Screen()); break;
			case "place": output.Add(Place(string.Join(" ", words.Skip(1)))); break;
			case "quit": Engine.QuitRequested = true; break;
			case "set": SetValue(words[1], string.Join(" ", words.Skip(2))); Engine.Frame(); break;
			case "click": Click(string.Join(" ", words.Skip(1))); Engine.Frame(); break;
			case "drag":
				Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(Number(words[1]), Number(words[2])) } };
				Engine.Frame();
				break;
			default: Call(words[0], words.Skip(1).ToArray()); Engine.Frame(); break;
			}
		} catch (Exception e) when (!(e is TargetInvocationException)) {
			output.Add("? " + e.Message);
		}
		output.AddRange(Changes());
		if (Engine.QuitRequested && !Ended) {
			Ended = true;
			Engine.Quit();
			output.AddRange(Changes());
		}
		return output;
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static Component Target(string dotted, out string member) {
		int dot = dotted.IndexOf('.');
		if (dot < 0) throw new ArgumentException("expected Component.member: " + dotted);
		member = dotted.Substring(dot + 1);
		Component c = Find(dotted.Substring(0, dot));
		if (c == null) throw new ArgumentException("no component " + dotted.Substring(0, dot));
		return c;
	}

	void Call(string dotted, string[] args) {
		string method;
		MonoBehaviour target = (MonoBehaviour)Target(dotted, out method);
		MethodInfo m = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
			.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
		if (m == null) throw new ArgumentException("no method " + dotted + " with " + args.Length + " arguments");
		object[] values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		Engine.Guard(target, m, values);
	}

	void SetValue(string dotted, string value) {
		string member;
		Component c = Target(dotted, out member);
		int index = -1;
		int bracket = member.IndexOf('[');
		if (bracket >= 0) {
			index = int.Parse(member.Substring(bracket + 1, member.IndexOf(']') - bracket - 1));
			member = member.Substring(0, bracket);
		}
		FieldInfo f = c.GetType().GetField(member, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if (f == null) throw new ArgumentException("no field " + dotted);
		object field = f.GetValue(c);
		if (index >= 0) field = ((Array)field).GetValue(index);
		GameObject go = field as GameObject;
		Component ui = go != null ? Engine.ComponentsOf(go).FirstOrDefault(x => x is Selectable || x is Text) : field as Component;
		if (go != null && ui == null) ui = go.GetComponent<Text>();
		if (ui is InputField) ((InputField)ui).text = value;
		else if (ui is Text) ((Text)ui).text = value;
		else if (ui is Dropdown) ((Dropdown)ui).value = int.Parse(value);
		else if (ui is Slider) ((Slider)ui).value = Number(value);
		else if (ui is Scrollbar) ((Scrollbar)ui).value = Number(value);
		else if (ui is Toggle) ((Toggle)ui).isOn = bool.Parse(value);
		else throw new ArgumentException(dotted + " takes no input");
	}

	static void Click(string name) {
		GameObject go = Engine.Objects.LastOrDefault(o => o.name == name && o.activeInHierarchy);
		if (go == null) throw new ArgumentException("no active object " + name);
		go.GetComponent<Button>().onClick.Invoke();
	}

	static string Place(string name) {
		GameObject go = Engine.Objects.LastOrDefault(o => o.name == name);
		if (go == null) throw new ArgumentException("no object " + name);
		Transform t = go.transform;
		return name + ": position " + Shown(t.position) + " rotation " + Shown(t.eulerAngles) + " scale " + Shown(t.localScale);
	}

	static string Shown(Vector3 v) {
		return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", v.x, v.y, v.z);
	}

	static string Shown(string text) { return text.Replace("\n", "\\n"); }

	static IEnumerable<KeyValuePair<Component, string>> AllTexts() {
		foreach (GameObject go in Engine.Objects) {
			foreach (Component c in Engine.ComponentsOf(go)) {
				if (c is Text) yield return new KeyValuePair<Component, string>(c, ((Text)c).text);
				else if (c is TextMesh) yield return new KeyValuePair<Component, string>(c, ((TextMesh)c).text);
			}
		}
	}

	IEnumerable<string> Screen() {
		return AllTexts().Where(t => t.Key.gameObject.activeInHierarchy && !string.IsNullOrEmpty(t.Value))
			.Select(t => t.Key.name + ": " + Shown(t.Value));
	}

	void Snapshot() {
		texts = AllTexts().ToDictionary(t => t.Key, t => t.Value);
		active = Engine.Objects.ToDictionary(o => o, o => o.activeInHierarchy);
	}

	/// <summary>What changed on screen since the last look, then the log.</summary>
	public List<string> Changes() {
		List<string> output = new List<string>();
		HashSet<GameObject> removed = new HashSet<GameObject>(active.Where(a => a.Value && !a.Key).Select(a => a.Key));
		foreach (GameObject go in removed) {
			if (go.transform.parent is null || !removed.Contains(go.transform.parent.gameObject)) output.Add("[off] " + go.name);
		}
		foreach (GameObject go in Engine.Objects) {
			bool was;
			bool now = go.activeInHierarchy;
			if (active.TryGetValue(go, out was) ? was != now : now && go.transform.parent == null) output.Add((now ? "[on] " : "[off] ") + go.name);
		}
		foreach (KeyValuePair<Component, string> t in AllTexts()) {
			string was;
			if ((texts.TryGetValue(t.Key, out was) ? was != t.Value : !string.IsNullOrEmpty(t.Value))) output.Add(t.Key.name + ": " + Shown(t.Value ?? ""));
		}
		output.AddRange(Engine.Log.Select(l => "log: " + l));
		Engine.Log.Clear();
		Snapshot();
		return output;
	}
}

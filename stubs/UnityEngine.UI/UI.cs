/*
 * Stand-in for the engine's UI kit (UnityEngine.UI) and its events (UnityEngine.Events): plain
 * components that hold what the scripts set, and a UnityEvent that calls its listeners. A listener
 * the scene wires (a persistent call: target and method name) follows the copy on Instantiate, as
 * the engine's serialized calls do; one added in code does not. A Slider, Scrollbar, Dropdown or
 * Toggle sends onValueChanged with the new value whenever its value changes, also when a script
 * sets it; a wired method that takes one argument gets the value.
 */
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events {
	public delegate void UnityAction();

	public class UnityEvent {
		readonly List<UnityAction> listeners = new List<UnityAction>();
		readonly List<KeyValuePair<MonoBehaviour, string>> persistent = new List<KeyValuePair<MonoBehaviour, string>>();

		public void AddListener(UnityAction call) { listeners.Add(call); }

		/// <summary>Wires a script's method to the event, as the scene's inspector does.</summary>
		public void AddPersistentListener(MonoBehaviour target, string method) {
			persistent.Add(new KeyValuePair<MonoBehaviour, string>(target, method));
		}

		public void Invoke() { Call(); }

		protected void Call(params object[] value) {
			foreach (KeyValuePair<MonoBehaviour, string> p in persistent.ToArray()) {
				Engine.Send(p.Key, p.Value, Engine.Message(p.Key, p.Value, value.Length) != null ? value : new object[0]);
			}
			foreach (UnityAction call in listeners.ToArray()) {
				try {
					call();
				} catch (System.Exception e) {
					Engine.Log.Add(e.GetType().Name + ": " + e.Message);
				}
			}
		}

		internal UnityEvent CopyFor(Dictionary<Object, Object> map) {
			UnityEvent copy = (UnityEvent)System.Activator.CreateInstance(GetType());
			foreach (KeyValuePair<MonoBehaviour, string> p in persistent) {
				Object target;
				copy.persistent.Add(new KeyValuePair<MonoBehaviour, string>(map.TryGetValue(p.Key, out target) ? (MonoBehaviour)target : p.Key, p.Value));
			}
			return copy;
		}
	}

	/// <summary>An event that carries a value: a control's onValueChanged.</summary>
	public class UnityEvent<T0> : UnityEvent {
		public void Invoke(T0 value) { Call(value); }

		/// <summary>A control's value set: kept and sent only when it changes.</summary>
		internal void Change(ref T0 current, T0 value) {
			if (EqualityComparer<T0>.Default.Equals(current, value)) return;
			current = value;
			Invoke(value);
		}
	}
}

namespace UnityEngine.UI {
	public class Graphic : Component {
		public Color color = Color.white;
	}

	public class Text : Graphic {
		public string text = "";
		public Font font;
		public int fontSize = 14;
	}

	public class Image : Graphic {
		public Sprite sprite;
		public float fillAmount = 1f;
	}

	public class RawImage : Graphic {
		public Texture texture;
	}

	public class Selectable : Component {
		public bool interactable = true;
		public void Select() { }
	}

	public class Button : Selectable {
		public Events.UnityEvent onClick = new Events.UnityEvent();
	}

	public class Toggle : Selectable {
		bool on;
		public Events.UnityEvent<bool> onValueChanged = new Events.UnityEvent<bool>();
		public bool isOn {
			get { return on; }
			set { onValueChanged.Change(ref on, value); }
		}
	}

	public class Slider : Selectable {
		float current;
		public Events.UnityEvent<float> onValueChanged = new Events.UnityEvent<float>();
		public float value {
			get { return current; }
			set { onValueChanged.Change(ref current, value); }
		}
	}

	public class Scrollbar : Selectable {
		float current;
		public Events.UnityEvent<float> onValueChanged = new Events.UnityEvent<float>();
		public float value {
			get { return current; }
			set { onValueChanged.Change(ref current, value); }
		}
	}

	/// <summary>What is typed shows in its Text (textComponent), as the engine's field does.</summary>
	public class InputField : Selectable {
		string typed = "";
		public Text textComponent;
		public string text {
			get { return typed; }
			set { typed = value; if (textComponent != null) textComponent.text = value; }
		}
	}

	/// <summary>The value stays within the options; with none it does not change.</summary>
	public class Dropdown : Selectable {
		int selected;
		public List<OptionData> options = new List<OptionData>();
		public Events.UnityEvent<int> onValueChanged = new Events.UnityEvent<int>();
		public int value {
			get { return selected; }
			set {
				if (options.Count > 0) onValueChanged.Change(ref selected, System.Math.Max(0, System.Math.Min(value, options.Count - 1)));
			}
		}

		public class OptionData {
			public string text;
			public Sprite image;
			public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
		}
	}

	public class Shadow : Component {
		public Color effectColor;
	}

	public class Outline : Shadow { }
}

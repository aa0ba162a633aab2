/*
 * Stand-in for the engine's UI kit (UnityEngine.UI) and its events (UnityEngine.Events): plain
 * components that hold what the scripts set, and a UnityEvent that calls its listeners. A listener
 * the scene wires (a persistent call: target and method name) follows the copy on Instantiate, as
 * the engine's serialized calls do; one added in code does not.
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

		public void Invoke() {
			foreach (KeyValuePair<MonoBehaviour, string> p in persistent.ToArray()) Engine.Send(p.Key, p.Value);
			foreach (UnityAction call in listeners.ToArray()) {
				try {
					call();
				} catch (System.Exception e) {
					Engine.Log.Add(e.GetType().Name + ": " + e.Message);
				}
			}
		}

		internal UnityEvent CopyFor(Dictionary<Object, Object> map) {
			UnityEvent copy = new UnityEvent();
			foreach (KeyValuePair<MonoBehaviour, string> p in persistent) {
				Object target;
				copy.persistent.Add(new KeyValuePair<MonoBehaviour, string>(map.TryGetValue(p.Key, out target) ? (MonoBehaviour)target : p.Key, p.Value));
			}
			return copy;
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
		public bool isOn;
	}

	public class Slider : Selectable {
		public float value;
	}

	public class Scrollbar : Selectable {
		public float value;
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

	public class Dropdown : Selectable {
		public int value;
		public List<OptionData> options = new List<OptionData>();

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

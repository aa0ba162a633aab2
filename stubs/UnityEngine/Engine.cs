/*
 * Stand-in for the engine's player loop (UnityEngine): the scene's objects, Awake/Start/Update,
 * coroutines, Invoke and Instantiate, run on simulated time. A frame advances the clock by
 * 1 / Application.targetFrameRate, calls Start on what has not started, then Update on every active
 * behaviour, then resumes due coroutines, then fires due Invokes. The host (host/) drives it.
 * Exceptions thrown by a script are logged, as the engine does, and the frame goes on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		class Routine {
			public MonoBehaviour owner;
			public Stack<IEnumerator> stack = new Stack<IEnumerator>();
			public object wait;
			public double resumeAt;
			public long steppedFrame;
			public bool done;
		}

		class Call {
			public MonoBehaviour owner;
			public string method;
			public double due;
			public bool cancelled;
		}

		static readonly List<GameObject> sceneObjects = new List<GameObject>();
		static readonly HashSet<GameObject> sceneSet = new HashSet<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Call> calls = new List<Call>();
		/// <summary>Script methods found by type, name and argument count (null: the script has none).</summary>
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		static bool loaded;
		static long frame;
		static double now;

		/// <summary>Debug.Log lines not yet read by the host.</summary>
		public static readonly List<string> Log = new List<string>();
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested;
		/// <summary>Raised once a frame after Invokes (the tween runner steps on it).</summary>
		internal static event Action Tick;

		internal static double Now { get { return now; } }
		public static IEnumerable<GameObject> Objects { get { return sceneObjects.Where(o => !o.destroyed); } }
		public static IEnumerable<Component> ComponentsOf(GameObject go) { return go.components.Where(c => !c.destroyed); }

		/// <summary>Empties the scene, the clock and the log, for a new scene.</summary>
		public static void Reset() {
			sceneObjects.Clear(); sceneSet.Clear(); behaviours.Clear(); routines.Clear(); calls.Clear(); Log.Clear();
			loaded = false; frame = 0; now = 0; QuitRequested = false;
			Input.touches = new Touch[0];
			Time.deltaTime = 0; Time.smoothDeltaTime = 0;
			DG.Tweening.DOTween.Clear();
		}

		internal static void Register(GameObject go) { sceneObjects.Add(go); sceneSet.Add(go); }
		internal static bool InScene(GameObject go) { return sceneSet.Contains(go); }

		/// <summary>Takes an object and its children out of the scene, as a prefab that is only copied.</summary>
		public static void MakeAsset(GameObject go) {
			sceneObjects.Remove(go); sceneSet.Remove(go);
			foreach (Component c in go.components) behaviours.Remove(c as MonoBehaviour);
			foreach (Transform t in go.transform.children) MakeAsset(t.gameObject);
		}

		internal static void Added(Component c) {
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || !InScene(c.owner)) return;
			behaviours.Add(b);
			if (loaded && c.owner.activeInHierarchy) Awake(b);
		}

		/// <summary>The scene's fields are filled: call Awake on every active behaviour.</summary>
		public static void Load() {
			loaded = true;
			foreach (MonoBehaviour b in behaviours.ToArray()) {
				if (!b.destroyed && b.gameObject.activeInHierarchy) Awake(b);
			}
		}

		static void Awake(MonoBehaviour b) {
			if (b.awoken) return;
			b.awoken = true;
			Send(b, "Awake");
		}

		internal static void Activated(GameObject go) {
			if (!loaded || !InScene(go)) return;
			foreach (Component c in go.components.ToArray()) {
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && !b.destroyed) Awake(b);
			}
			foreach (Transform t in go.transform.children.ToArray()) {
				if (t.gameObject.activeSelf) Activated(t.gameObject);
			}
		}

		/// <summary>Calls a method of a script by name, as the engine's messages do; exceptions are logged.</summary>
		public static object Send(MonoBehaviour b, string method, params object[] args) {
			MethodInfo m = Message(b, method, args.Length);
			if (m == null) return null;
			return Guard(b, m, args);
		}

		/// <summary>The script's method of that name taking that many arguments, or null.</summary>
		public static MethodInfo Message(MonoBehaviour b, string method, int count) {
			string key = b.GetType().FullName + "." + method + "/" + count;
			MethodInfo m;
			if (!messages.TryGetValue(key, out m)) {
				for (Type t = b.GetType(); t != null && m == null; t = t.BaseType) {
					m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == count);
				}
				messages[key] = m;
			}
			return m;
		}

		/// <summary>Runs a script's method; an IEnumerator it returns runs as a coroutine.</summary>
		public static object Guard(MonoBehaviour b, MethodInfo m, object[] args) {
			try {
				object result = m.Invoke(b, args);
				IEnumerator routine = result as IEnumerator;
				if (routine != null) StartCoroutine(b, routine);
				return result;
			} catch (TargetInvocationException e) {
				LogException(e.InnerException);
			}
			return null;
		}

		static void LogException(Exception e) {
			Log.Add(e.GetType().Name + ": " + e.Message + " " + e.StackTrace.Split('\n').FirstOrDefault()?.Trim());
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
			Routine r = new Routine { owner = owner };
			r.stack.Push(routine);
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r) {
			r.steppedFrame = frame;
			try {
				while (r.stack.Count > 0) {
					IEnumerator top = r.stack.Peek();
					if (!top.MoveNext()) { r.stack.Pop(); continue; }
					IEnumerator nested = top.Current as IEnumerator;
					if (nested != null) { r.stack.Push(nested); continue; }
					r.wait = top.Current;
					WaitForSeconds w = r.wait as WaitForSeconds;
					if (w != null) r.resumeAt = now + w.seconds;
					return;
				}
			} catch (Exception e) {
				LogException(e);
			}
			r.done = true;
		}

		/// <summary>
		/// Any yield other than WaitForSeconds or WWW, WaitForEndOfFrame included, resumes in the
		/// next frame's coroutine pass because the routine was already stepped this frame; Unity
		/// resumes WaitForEndOfFrame at the end of the same frame.
		/// </summary>
		static bool Ready(Routine r) {
			if (r.wait is WaitForSeconds) return now >= r.resumeAt - 1e-6;
			WWW www = r.wait as WWW;
			if (www != null) www.Wait();
			return true;
		}

		internal static void Invoke(MonoBehaviour owner, string method, float time) {
			calls.Add(new Call { owner = owner, method = method, due = now + time });
		}

		internal static void CancelInvoke(MonoBehaviour owner) {
			foreach (Call c in calls) if (c.owner == (object)owner) c.cancelled = true;
			calls.RemoveAll(c => c.cancelled);
		}

		/// <summary>Runs one frame.</summary>
		public static void Frame() {
			frame++;
			// The clock moves by a fixed 1/targetFrameRate, whatever real time has passed; Unity
			// measures real time. A rate of 60 gives about 0.0167 s per frame, and a rate of zero
			// or less falls back to 30 fps.
			float dt = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
			now += dt;
			Time.deltaTime = dt;
			Time.smoothDeltaTime = dt;
			foreach (MonoBehaviour b in behaviours.ToArray()) {
				if (!b.destroyed && b.awoken && !b.started && b.gameObject.activeInHierarchy) {
					b.started = true;
					Send(b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours.ToArray()) {
				if (!b.destroyed && b.started && b.gameObject.activeInHierarchy) Send(b, "Update");
			}
			foreach (Routine r in routines.ToArray()) {
				// Coroutines stop here only when their owner is destroyed; unlike Unity,
				// deactivating the object leaves them running.
				if (r.done || r.owner.destroyed || r.steppedFrame == frame) continue;
				if (Ready(r)) Step(r);
			}
			routines.RemoveAll(r => r.done || r.owner.destroyed);
			foreach (Call c in calls.Where(c => c.due <= now + 1e-6).OrderBy(c => c.due).ToArray()) {
				if (c.cancelled || c.owner.destroyed) continue;
				c.cancelled = true;
				calls.Remove(c);
				Send(c.owner, c.method);
			}
			if (Tick != null) Tick();
			Input.touches = new Touch[0];
		}

		/// <summary>Runs the frames of that much game time.</summary>
		public static void Run(float seconds) {
			int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
			int frames = (int)Math.Round(seconds * fps);
			for (int i = 0; i < frames && !QuitRequested; i++) Frame();
		}

		/// <summary>Sends OnApplicationQuit to every behaviour and keeps the PlayerPrefs.</summary>
		public static void Quit() {
			foreach (MonoBehaviour b in behaviours.ToArray()) {
				if (!b.destroyed) Send(b, "OnApplicationQuit");
			}
			PlayerPrefs.Save();
		}

		/// <summary>
		/// Destroy acts at once in this stub: the object is marked destroyed and leaves the scene
		/// and the behaviour list within this call, and no OnDestroy is sent. Unity defers
		/// destruction to the end of the frame and sends OnDestroy.
		/// </summary>
		internal static void Destroy(Object obj) {
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			GameObject go = obj as GameObject;
			if (go == null) {
				Component c = obj as Component;
				if (c != null) { c.destroyed = true; c.owner.components.Remove(c); behaviours.Remove(c as MonoBehaviour); }
				return;
			}
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			DestroyTree(go);
		}

		static void DestroyTree(GameObject go) {
			go.destroyed = true;
			sceneObjects.Remove(go); sceneSet.Remove(go);
			foreach (Component c in go.components) { c.destroyed = true; behaviours.Remove(c as MonoBehaviour); }
			foreach (Transform t in go.transform.children) DestroyTree(t.gameObject);
		}

		internal static Transform TransformOf(Object obj) {
			GameObject go = obj as GameObject;
			return go != null ? go.transform : ((Component)obj).transform;
		}

		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);

		/// <summary>Instantiate: copies the object with its components' values and its children; references
		/// inside the copied tree point at the copies.</summary>
		internal static Object Clone(Object original, Transform parent, bool worldPositionStays) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source, source.name + "(Clone)", map);
			foreach (Object o in map.Values.ToArray()) {
				if (o is Component && !(o is Transform)) Remap(o, map);
			}
			if (parent != null) copy.transform.SetParent(parent, worldPositionStays);
			foreach (Object o in map.Values) {
				MonoBehaviour b = o as MonoBehaviour;
				if (b != null) behaviours.Add(b);
			}
			if (loaded && copy.activeInHierarchy) Activated(copy);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, string name, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject(name);
			copy.activeSelf = source.activeSelf;
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localScale = source.transform.localScale;
			copy.transform.eulerAngles = source.transform.eulerAngles;
			foreach (Component c in source.components) {
				if (c is Transform || c.destroyed) continue;
				// MemberwiseClone leaves lists and other reference fields that are not arrays
				// shared with the original, since Remap re-makes only arrays and UnityEvents;
				// Unity's Instantiate gives copied serialized lists their own instances.
				Component cc = (Component)memberwiseClone.Invoke(c, null);
				cc.owner = copy;
				MonoBehaviour b = cc as MonoBehaviour;
				if (b != null) { b.awoken = false; b.started = false; }
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform t in source.transform.children) {
				CopyTree(t.gameObject, t.gameObject.name, map).transform.SetParent(copy.transform, false);
			}
			return copy;
		}

		static void Remap(Object target, Dictionary<Object, Object> map) {
			for (Type t = target.GetType(); t != typeof(Component) && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					object value = f.GetValue(target);
					Object o = value as Object;
					Array array = value as Array;
					UnityEngine.Events.UnityEvent ev = value as UnityEngine.Events.UnityEvent;
					if (o != null && map.ContainsKey(o)) {
						f.SetValue(target, map[o]);
					} else if (array != null) {
						Array a = (Array)array.Clone();
						for (int i = 0; a.Rank == 1 && i < a.Length; i++) {
							Object item = a.GetValue(i) as Object;
							if (item != null && map.ContainsKey(item)) a.SetValue(map[item], i);
						}
						f.SetValue(target, a);
					} else if (ev != null) {
						f.SetValue(target, ev.CopyFor(map));
					}
				}
			}
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float smoothDeltaTime;
		public static float time { get { return (float)Engine.Now; } }
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame { }

	public static class Debug {
		public static void Log(object message) { Engine.Log.Add(message == null ? "Null" : message.ToString()); }
	}
}

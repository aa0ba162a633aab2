/*
 * Stand-in for the engine's object model (UnityEngine): Object, GameObject, Component, Transform,
 * MonoBehaviour and the plain components and assets the scripts use. The scene file is not written:
 * GetComponent of an engine or UI component type that the object lacks adds one, and GetChild past
 * the last child adds empty children, where the scene would have held them. Game script types are
 * never added that way.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy(Object obj) { Engine.Destroy(obj); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, false); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
			T copy = (T)Engine.Clone(original, null, false);
			Engine.TransformOf(copy).position = position;
			return copy;
		}
		public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object {
			return (T)Engine.Clone(original, parent, instantiateInWorldSpace);
		}

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b) {
			if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override string ToString() { return name; }
	}

	/// <summary>A blank named asset: sprites, fonts, clips, materials and textures are placeholders.</summary>
	public class Sprite : Object { }
	public class Font : Object { }
	public class AudioClip : Object { }
	public class Material : Object { }
	public class Texture : Object { }

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		readonly Transform ownTransform;

		public GameObject(string name) {
			this.name = name;
			// Every object gets a RectTransform here, so GetComponent<RectTransform> finds one on
			// any object. In Unity, only UI objects have one, and a plain GameObject gets a
			// Transform.
			ownTransform = new RectTransform();
			ownTransform.owner = this;
			components.Add(ownTransform);
			Engine.Register(this);
		}

		public Transform transform { get { return ownTransform; } }
		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy {
			get { return !destroyed && activeSelf && (ownTransform.parent == null || ownTransform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) Engine.Activated(this);
		}

		public T GetComponent<T>() {
			foreach (Component c in components) {
				if (c is T && !c.destroyed) return (T)(object)c;
			}
			Type type = typeof(T);
			if (type.Assembly == typeof(GameObject).Assembly && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) {
				return (T)(object)AddComponent(type);
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.owner = this;
			components.Add(c);
			Engine.Added(c);
			return c;
		}
	}

	public class Component : Object {
		internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public T GetComponent<T>() { return owner.GetComponent<T>(); }
	}

	public class Transform : Component {
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Vector3 eulerAngles { get; set; }

		/// <summary>No rotation or scale is applied between parent and child: world = parent + local.</summary>
		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent {
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		internal void SetParent(Transform value, bool worldPositionStays) {
			Vector3 world = position;
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = value;
			if (value != null) value.children.Add(this);
			if (worldPositionStays) position = world;
		}

		public int childCount { get { return children.Count; } }

		/// <summary>
		/// Unity throws for an index at or past childCount. Here such an index grows the child list
		/// instead, while a negative index still throws from the list.
		/// </summary>
		public Transform GetChild(int index) {
			while (children.Count <= index) {
				GameObject child = new GameObject(name + "/" + children.Count);
				child.transform.SetParent(this, false);
				if (!Engine.InScene(owner)) Engine.MakeAsset(child);
			}
			return children[index];
		}
	}

	public class RectTransform : Transform { }

	public class MonoBehaviour : Component {
		internal bool awoken, started;

		/// <summary>
		/// Unity returns a Coroutine handle that StopCoroutine can take; this stub returns nothing.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }
		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
		public void CancelInvoke() { Engine.CancelInvoke(this); }
	}

	public class Camera : Component {
		public float orthographicSize = 5f;
	}

	public class TextMesh : Component {
		public string text = "";
		public Font font;
	}

	public class AudioSource : Component {
		/// <summary>
		/// Unlike Unity, this plays no sound and ignores the clip and the volume.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}
}

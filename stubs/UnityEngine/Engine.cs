// Stand-in of the Unity engine: game objects, components and their messages, and the frame
// clock. Nothing is drawn; each call does the plain thing the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute {
		public readonly Type type;

		public RequireComponent(Type type) {
			this.type = type;
		}
	}

	public static class Application {
		/// <summary>
		/// isPlaying is fixed at true in this stub, whereas Unity gives false in the editor outside
		/// play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }
		/// <summary>
		/// The folder is built next to the program's base directory here, where Unity builds it
		/// from the application's data path.
		/// </summary>
		public static string streamingAssetsPath { get { return System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		/// <summary>
		/// unscaledTime only mirrors time in this stub, while Unity keeps it apart so that it runs
		/// on unaffected by timeScale.
		/// </summary>
		public static float unscaledTime { get { return time; } }
	}

	// Stand-in entry, not the engine's: the host and tests play frames with it. A frame advances
	// the clock, then starts and updates every active, enabled behaviour.
	public static class EngineLoop {
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			var live = GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Behaviour>().ToList();
			foreach (Behaviour b in live.Where(b => !b.started && b.isActiveAndEnabled)) {
				b.started = true;
				b.Send("Start");
			}
			foreach (Behaviour b in live.Where(b => b.isActiveAndEnabled))
				b.Send("Update");
		}

		public static void Play(float seconds, float deltaTime = 1 / 30f) {
			for (int i = 0, n = (int)Math.Round(seconds / deltaTime); i < n; i++)
				Frame(deltaTime);
		}
	}

	public partial class Object {
		/// <summary>
		/// Destroy removes the object at once through DestroyImmediate here, while Unity only marks
		/// it and destroys it after the current frame's Update loop, so code that still reads the
		/// object later in the same frame sees a different result.
		/// </summary>
		public static void Destroy(Object obj) {
			DestroyImmediate(obj);
		}

		public static void DestroyImmediate(Object obj) {
			if (obj == null)
				return;
			if (obj is GameObject go) {
				foreach (Transform child in go.transform.children.ToList())
					DestroyImmediate(child.gameObject);
				foreach (Component c in go.components.Skip(1).ToList())
					DestroyImmediate(c);
				go.transform.SetParent(null);
				go.transform.destroyed = true;
				GameObject.all.Remove(go);
			}
			else if (obj is Component c) {
				if (c is Behaviour b && b.enabled && c.gameObject.activeInHierarchy)
					c.Send("OnDisable");
				if (c.awoken)
					c.Send("OnDestroy");
				c.gameObject.components.Remove(c);
			}
			obj.destroyed = true;
		}
	}

	public partial class Object {
		// Clones the object with its children and their components, the way the engine does: the
		// clone wakes once it is whole, under parent when one is given.
		public static GameObject Instantiate(GameObject original, Transform parent = null) {
			var clones = new Dictionary<Object, Object>();
			GameObject clone = copy(original, parent, clones);
			foreach (KeyValuePair<Object, Object> pair in clones)
				if (pair.Key is Component c && !(c is Transform))
					copyFields(c, pair.Value, clones);
			clone.name = original.name + "(Clone)";
			clone.SetActive(original.activeSelf);
			return clone;
		}

		static GameObject copy(GameObject original, Transform parent, Dictionary<Object, Object> clones) {
			var clone = new GameObject(original.name);
			clone.SetActive(false);
			clone.transform.SetParent(parent);
			clones[original] = clone;
			clones[original.transform] = clone.transform;
			var rect = (RectTransform)clone.transform;
			var from = (RectTransform)original.transform;
			rect.sizeDelta = from.sizeDelta;
			rect.anchoredPosition = from.anchoredPosition;
			rect.pivot = from.pivot;
			foreach (Component c in original.components.Skip(1)) {
				Component d = clone.attach((Component)Activator.CreateInstance(c.GetType()));
				clones[c] = d;
				if (c is Behaviour b)
					((Behaviour)d).enabled = b.enabled;
			}
			foreach (Transform child in original.transform.children)
				copy(child.gameObject, clone.transform, clones).SetActive(child.gameObject.activeSelf);
			return clone;
		}

		// Only the fields that the engine serialises: public or [SerializeField], not
		// [NonSerialized], holding a value, a string or an engine object; an object inside the
		// cloned hierarchy becomes its clone. Every other field, a class such as an event or a
		// list among them, keeps what the new component's constructor gave it.
		static void copyFields(Component c, Object d, Dictionary<Object, Object> clones) {
			for (Type t = c.GetType(); t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.IsDefined(typeof(NonSerializedAttribute)))
						continue;
					object value = f.GetValue(c);
					if (typeof(Object).IsAssignableFrom(f.FieldType))
						f.SetValue(d, value != null && clones.TryGetValue((Object)value, out Object clone) ? clone : value);
					else if (f.FieldType.IsValueType || f.FieldType == typeof(string))
						f.SetValue(d, value);
				}
		}
	}

	public sealed class GameObject : Object {
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name = "New Game Object") {
			this.name = name;
			all.Add(this);
			attach(new RectTransform());
		}

		// A prefab: an object kept out of the scene, to be cloned by Instantiate.
		internal static GameObject prefab(string name) {
			var go = new GameObject(name);
			all.Remove(go);
			return go;
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			if (value == active)
				return;
			var before = transform.GetComponentsInChildren<Component>(true).Where(c => c.gameObject.activeInHierarchy).ToList();
			active = value;
			foreach (Component c in transform.GetComponentsInChildren<Component>(true)) {
				bool now = c.gameObject.activeInHierarchy;
				if (now && !before.Contains(c))
					c.activate();
				else if (!now && before.Contains(c) && c is Behaviour b && b.enabled)
					c.Send("OnDisable");
			}
		}

		internal Component attach(Component c) {
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (activeInHierarchy)
				c.activate();
			return c;
		}

		public Component AddComponent(Type type) {
			foreach (RequireComponent r in type.GetCustomAttributes<RequireComponent>(true))
				if (GetComponent(r.type) == null)
					AddComponent(r.type);
			return attach((Component)Activator.CreateInstance(type));
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public T GetComponentInParent<T>() {
			return transform.GetComponentInParent<T>();
		}

		public T GetComponentInChildren<T>(bool includeInactive = false) {
			return transform.GetComponentInChildren<T>(includeInactive);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) {
			return transform.GetComponentsInChildren<T>(includeInactive);
		}
	}

	public class Component : Object {
		internal bool awoken;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		// Sends an engine message (Awake, OnEnable, Update, ...) to the most derived method of that
		// name, public or not, as the engine does.
		internal void Send(string message) {
			for (Type t = GetType(); t != null; t = t.BaseType) {
				MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) {
					try {
						m.Invoke(this, null);
					}
					catch (TargetInvocationException e) {
						Debug.LogError(e.InnerException);
					}
					return;
				}
			}
		}

		internal void activate() {
			if (!awoken) {
				awoken = true;
				Send("Awake");
			}
			if (this is Behaviour b && b.enabled)
				Send("OnEnable");
		}

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
	}

	public class Behaviour : Component {
		bool isEnabled = true;
		internal bool started;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (value == isEnabled)
					return;
				isEnabled = value;
				if (gameObject != null && gameObject.activeInHierarchy && awoken)
					Send(value ? "OnEnable" : "OnDisable");
			}
		}

		public bool isActiveAndEnabled { get { return isEnabled && gameObject != null && gameObject.activeInHierarchy && !destroyed; } }
	}

	public class MonoBehaviour : Behaviour {}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }
		public int childCount { get { return children.Count; } }

		public void SetSiblingIndex(int index) {
			parent.children.Remove(this);
			parent.children.Insert(Math.Min(Math.Max(index, 0), parent.children.Count), this);
		}

		public Transform GetChild(int index) {
			return children[index];
		}

		/// <summary>
		/// worldPositionStays is ignored and no position is adjusted, unlike Unity, which changes
		/// the local position, rotation and scale when it is true so that the world pose stays put.
		/// </summary>
		public void SetParent(Transform p, bool worldPositionStays = true) {
			parent?.children.Remove(this);
			parent = p;
			p?.children.Add(this);
		}

		// A path of child names, such as "a/b".
		public Transform Find(string path) {
			Transform t = this;
			foreach (string part in path.Split('/')) {
				t = t.children.FirstOrDefault(c => c.gameObject.name == part);
				if (t == null)
					return null;
			}
			return t;
		}

		public T GetComponentInParent<T>() {
			for (Transform t = this; t != null; t = t.parent) {
				if (t.gameObject.activeInHierarchy) {
					T c = t.gameObject.GetComponent<T>();
					if (c != null)
						return c;
				}
			}
			return default(T);
		}

		public T GetComponentInChildren<T>(bool includeInactive = false) {
			return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) {
			var found = new List<T>();
			collect(found, includeInactive);
			return found.ToArray();
		}

		void collect<T>(List<T> found, bool includeInactive) {
			if (!includeInactive && !gameObject.activeInHierarchy)
				return;
			found.AddRange(gameObject.components.OfType<T>());
			foreach (Transform c in children)
				c.collect(found, includeInactive);
		}
	}

	// Every object's transform is a RectTransform here, as under a canvas.
	public class RectTransform : Transform {
		public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 anchoredPosition { get; set; }
		public Rect rect { get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); } }
	}
}

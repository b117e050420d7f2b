// Stand-in for the Unity engine's object model: objects, components, the life cycle messages,
// coroutines, scene loads and the frame loop that the host drives. Nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
		public override int GetHashCode() { return base.GetHashCode(); }

		// Clones a GameObject with its children and components; returns the clone's counterpart of original.
		public static Object Instantiate(Object original)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)original;
			Engine.loading++;
			GameObject clone = Engine.Clone(source, null);
			Engine.loading--;
			clone.name = source.name + "(Clone)";
			if (clone.activeSelf) clone.Activate();
			if (original is Component component)
				return clone.components[source.components.IndexOf(component)];
			return clone;
		}

		public static void Destroy(Object o)
		{
			// Destruction is immediate here and sends no OnDisable; Unity waits until the frame
			// ends and sends OnDisable before OnDestroy.
			if (o is GameObject go) go.DestroyTree();
			else if (o is Component c && !c.destroyed)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				if (c is Behaviour b && b.awoken) b.Send("OnDestroy");
			}
		}

		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o is Component c ? c.gameObject : (GameObject)o;
			go.kept = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			// Every object gets a RectTransform here; in Unity only UI objects have one.
			transform = new RectTransform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.roots.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			// Deactivating sends no OnDisable here, unlike Unity.
			if (!was && activeInHierarchy) Activate();
		}

		// Awake once, then OnEnable, for each behaviour that has just become active, parents first.
		internal void Activate()
		{
			if (Engine.loading > 0) return;
			foreach (Behaviour b in components.OfType<Behaviour>().ToArray())
			{
				if (!b.awoken) { b.awoken = true; b.Send("Awake"); }
				if (!activeInHierarchy) return;
				if (b.enabled && !b.destroyed) b.Send("OnEnable");
				if (!activeInHierarchy) return;
			}
			foreach (Transform child in transform.children.ToArray())
				if (child.gameObject.activeSelf) child.gameObject.Activate();
		}

		internal void DestroyTree()
		{
			if (destroyed) return;
			foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyTree();
			destroyed = true;
			foreach (Component c in components.ToArray())
			{
				c.destroyed = true;
				if (c is Behaviour b && b.awoken) b.Send("OnDestroy");
			}
			if (transform.parent != null) transform.parent.children.Remove(transform);
			Engine.roots.Remove(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (activeInHierarchy && component is Behaviour b && Engine.loading == 0)
			{
				b.awoken = true;
				b.Send("Awake");
				if (b.enabled) b.Send("OnEnable");
			}
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class
		{
			List<T> result = new List<T>();
			Collect(result, includeInactive);
			return result.ToArray();
		}

		void Collect<T>(List<T> result, bool includeInactive) where T : class
		{
			if (!includeInactive && !activeInHierarchy) return;
			result.AddRange(components.OfType<T>());
			foreach (Transform child in transform.children) child.gameObject.Collect(result, includeInactive);
		}

		// An active object by its path from a root: "Canvas/MainMenu/InfoButton".
		public static GameObject Find(string path)
		{
			// A name without a slash matches only a root here; Unity's Find searches active
			// objects at any depth.
			string[] names = path.Split('/');
			Transform current = Engine.roots.Where(r => r.activeSelf && r.name == names[0]).Select(r => r.transform).FirstOrDefault();
			for (int i = 1; i < names.Length && current != null; i++)
				current = current.children.FirstOrDefault(t => t.gameObject.activeSelf && t.name == names[i]);
			return current == null ? null : current.gameObject;
		}

		// Calls that public method on each of this object's behaviours that has it.
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
			{
				// Only public methods are called and a missing receiver is silent; Unity also
				// calls non-public ones and by default logs an error when there is no receiver.
				MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
				if (method != null) method.Invoke(c, new[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		internal bool awoken, started;

		public bool enabled
		{
			get { return _enabled; }
			set
			{
				bool was = _enabled;
				_enabled = value;
				if (value && !was && awoken && gameObject.activeInHierarchy) Send("OnEnable");
			}
		}

		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		// Calls the named message method, public or not, declared here or in a base class.
		internal void Send(string message)
		{
			if (!messages.TryGetValue((GetType(), message), out MethodInfo method))
			{
				for (Type type = GetType(); type != typeof(Behaviour) && method == null; type = type.BaseType)
					method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[(GetType(), message)] = method;
			}
			// The result is dropped, so a Start written as an IEnumerator never runs its body;
			// Unity runs it as a coroutine.
			if (method != null) method.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Behaviour
	{
		// The first step runs at once, then one step a frame; a yielded WWW is waited for.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = this, routine = routine };
			// Any yielded value but WWW, a nested coroutine included, pauses just one frame; Unity
			// waits for a nested coroutine to finish.
			if (routine.MoveNext()) Engine.coroutines.Add(coroutine);
			return coroutine;
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
	}

	public class Transform : Component
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return _parent; }
			set
			{
				if (_parent != null) _parent.children.Remove(this); else Engine.roots.Remove(gameObject);
				_parent = value;
				if (value != null) value.children.Add(this); else Engine.roots.Add(gameObject);
			}
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
	}

	// The frame loop and scene loads, as the host drives them.
	public static class Engine
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int loading;
		internal static string pendingScene;

		// Builds a scene by its name: "0", "1", "interface" or a level's name.
		public static Action<string> sceneBuilder;
		public static bool quit;
		public static string loadedScene;

		public static IEnumerable<GameObject> Roots { get { return roots.ToArray(); } }

		// Destroys everything and forgets all that was kept: a fresh start of the program.
		public static void Reset()
		{
			foreach (GameObject root in roots.ToArray()) root.DestroyTree();
			coroutines.Clear();
			PlayerPrefs.DeleteAll();
			pendingScene = null;
			quit = false;
			Time.timeScale = 1f;
			Input.mouseButtonDown = false;
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			AndroidJavaObject.answerPaid = false;
		}

		public static void LoadScene(string name)
		{
			foreach (GameObject root in roots.ToArray())
				if (!root.kept) root.DestroyTree();
			HashSet<GameObject> before = new HashSet<GameObject>(roots);
			loading++;
			sceneBuilder(name);
			loading--;
			loadedScene = name;
			foreach (GameObject root in roots.ToArray())
				if (!before.Contains(root) && root.activeSelf) root.Activate();
		}

		internal static void RequestScene(string name) { pendingScene = name; }

		// One frame: Start for what has not started, Update, coroutine steps, then a requested scene load.
		public static void Frame(float deltaTime)
		{
			// Used as given: Unity scales deltaTime by Time.timeScale, this stub does not.
			Time.deltaTime = deltaTime;
			List<MonoBehaviour> live = roots.ToArray().SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>(false)).ToList();
			foreach (MonoBehaviour b in live)
				if (Runs(b) && !b.started) { b.started = true; b.Send("Start"); }
			foreach (MonoBehaviour b in live)
				if (Runs(b) && b.started) b.Send("Update");
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { coroutines.Remove(c); continue; }
				if (c.routine.Current is WWW www) www.Wait();
				if (!c.routine.MoveNext()) coroutines.Remove(c);
			}
			Input.mouseButtonDown = false;
			if (pendingScene != null)
			{
				string scene = pendingScene;
				pendingScene = null;
				LoadScene(scene);
			}
		}

		static bool Runs(Behaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		internal static GameObject Clone(GameObject source, Transform parent)
		{
			GameObject clone = new GameObject(source.name);
			clone.SetActive(source.activeSelf);
			if (parent != null) clone.transform.parent = parent;
			Transform t = clone.transform;
			t.position = source.transform.position;
			t.localScale = source.transform.localScale;
			foreach (Component c in source.components.Skip(1))
			{
				// MemberwiseClone copies all fields shallowly, so references into the source
				// hierarchy still point at the source; Unity copies serialized fields and remaps
				// such references to the clones.
				Component copy = (Component)CloneOf(c);
				copy.gameObject = clone;
				if (copy is Behaviour b) { b.awoken = false; b.started = false; }
				clone.components.Add(copy);
			}
			foreach (Transform child in source.transform.children) Clone(child.gameObject, t);
			return clone;
		}

		static object CloneOf(object o)
		{
			return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
		}
	}
}

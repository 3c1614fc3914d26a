// Stand-in for the Unity engine's player loop (no renderer, no physics): scenes built by the host's
// registered builders, script messages by name, frames, timers, destroys, and the host's hooks for
// input, clicks, contacts and messages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Timer { public MonoBehaviour target; public string method; public float due, rate; }

		const float Epsilon = 1e-4f;
		static readonly List<GameObject> all = new List<GameObject>();
		static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<Timer> timers = new List<Timer>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static string pendingLevel;
		static bool loading;

		static float time;
		public static string scene;
		public static bool quit;
		public static readonly List<string> log = new List<string>();
		public static readonly List<string> errors = new List<string>();

		public static IEnumerable<GameObject> objects { get { return all.ToArray(); } }

		public static void Print(string line)
		{
			Console.WriteLine(line);
			log.Add(line);
		}

		// Host: scenes, frames and a clean start for tests.
		public static void AddScene(string name, Action build) { builders[name] = build; }

		public static void Reset()
		{
			foreach (GameObject g in all.ToArray()) DestroyNow(g);
			kept.Clear(); timers.Clear(); doomed.Clear(); log.Clear(); errors.Clear();
			pendingLevel = null; scene = null; quit = false; time = 0f; Time.timeScale = 1f;
			Input.Clear();
		}

		public static void LoadLevel(string name)
		{
			Action build;
			if (!builders.TryGetValue(name, out build))
			{
				Debug.LogError("Level '" + name + "' couldn't be loaded");
				return;
			}
			foreach (GameObject g in all.ToArray())
				if (g.transform.parent == null && !kept.Contains(g)) DestroyNow(g);
			scene = name;
			loading = true;
			try { build(); } finally { loading = false; }
			foreach (GameObject g in all.ToArray())
				if (g.transform.parent == null) Refresh(g);
		}

		public static void Run(float seconds)
		{
			for (int i = Mathf.RoundToInt(seconds * 60f); i > 0 && !quit; i--) Step();
		}

		public static void Step()
		{
			Time.deltaTime = Time.timeScale / 60f;
			time += Time.deltaTime;
			for (bool any = true; any; )
			{
				any = false;
				foreach (MonoBehaviour mb in Scripts())
					if (!mb.started && Live(mb))
					{
						mb.started = any = true;
						Call(mb, "Start");
					}
			}
			foreach (MonoBehaviour mb in Scripts())
				if (mb.started && Live(mb)) Call(mb, "Update");
			RunTimers();
			foreach (MonoBehaviour mb in Scripts())
				if (mb.started && Live(mb)) Call(mb, "LateUpdate");
			foreach (KeyValuePair<Object, float> d in doomed.ToArray())
				if (d.Value <= time + Epsilon)
				{
					doomed.Remove(d);
					DestroyNow(d.Key);
				}
			Input.NextFrame();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevel(level);
			}
		}

		// Host: input for the next frames, run as frames.
		public static void Press(string key)
		{
			Input.held.Add(key);
			Step();
			Input.held.Remove(key);
			Input.up.Add(key);
			Step();
		}

		public static void Hold(string key, float seconds)
		{
			Input.held.Add(key);
			Run(seconds);
			Input.held.Remove(key);
			Input.up.Add(key);
			Step();
		}

		public static void TouchAt(Vector2 point, float seconds)
		{
			Input.touches.Add(new Touch { position = point });
			Run(seconds);
			Input.touches.Clear();
		}

		// Host: NGUI's camera only hits active objects whose collider, if any, is enabled.
		public static bool Click(string name)
		{
			GameObject g = Find(name);
			if (g == null) return false;
			Collider c = g.GetComponent<Collider>();
			if (c != null && !c.enabled) return false;
			SendMessage(g, "OnClick", null);
			return true;
		}

		// Host: two colliders meet; each object gets OnTriggerEnter with the other's collider. Physics
		// does not step at time scale 0, so nothing meets then.
		public static bool Hit(string a, string b)
		{
			if (Time.timeScale == 0f) return false;
			GameObject ga = Find(a), gb = Find(b);
			if (ga == null || gb == null) return false;
			Collider ca = ga.GetComponent<Collider>(), cb = gb.GetComponent<Collider>();
			if (ca == null || cb == null || !ca.enabled || !cb.enabled) return false;
			foreach (MonoBehaviour mb in ga.components.OfType<MonoBehaviour>().ToArray()) Call(mb, "OnTriggerEnter", cb);
			foreach (MonoBehaviour mb in gb.components.OfType<MonoBehaviour>().ToArray()) Call(mb, "OnTriggerEnter", ca);
			return true;
		}

		// Host: Unity's SendMessage, to every script on the object.
		public static bool SendMessage(GameObject g, string method, string arg)
		{
			bool found = false;
			foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToArray())
			{
				MethodInfo m = Method(mb.GetType(), method, arg == null ? 0 : 1) ?? Method(mb.GetType(), method, 0);
				if (m == null) continue;
				found = true;
				object[] args = m.GetParameters().Length == 0 ? null : new object[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
				Call(mb, m, args);
			}
			return found;
		}

		// The engine's side, used by Object, GameObject, Behaviour, MonoBehaviour and Application.
		internal static void Register(GameObject g) { all.Add(g); }

		internal static void Keep(Object obj)
		{
			Component c = obj as Component;
			GameObject g = c != null ? c.gameObject : (GameObject)obj;
			while (g.transform.parent != null) g = g.transform.parent.gameObject;
			kept.Add(g);
		}

		internal static void Load(string name) { pendingLevel = name; }

		internal static GameObject Find(string name)
		{
			foreach (GameObject g in all)
				if (g.name == name && g.activeInHierarchy) return g;
			return null;
		}

		// Sends Awake, OnEnable and OnDisable as the object and its children turn on and off.
		internal static void Refresh(GameObject g)
		{
			if (loading || g == null) return;
			foreach (Component c in g.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.destroyed) continue;
				if (g.activeInHierarchy && !mb.awoken)
				{
					mb.awoken = true;
					Call(mb, "Awake");
				}
				if (Live(mb) && !mb.onEnableSent)
				{
					mb.onEnableSent = true;
					Call(mb, "OnEnable");
				}
				else if (!Live(mb) && mb.onEnableSent)
				{
					mb.onEnableSent = false;
					Call(mb, "OnDisable");
				}
			}
			foreach (Transform child in g.transform.children.ToArray()) Refresh(child.gameObject);
		}

		internal static void Invoke(MonoBehaviour target, string method, float delay, float rate)
		{
			timers.Add(new Timer { target = target, method = method, due = time + delay, rate = rate });
		}

		internal static void Destroy(Object obj, float delay)
		{
			if ((object)obj != null) doomed.Add(new KeyValuePair<Object, float>(obj, time + delay));
		}

		// A deep copy of the hierarchy whose references inside the copy point at the copies.
		internal static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			bool wasLoading = loading;
			loading = true;
			GameObject copy = Clone(source, null, map);
			loading = wasLoading;
			copy.name = source.name + "(Clone)";
			copy.transform.localPosition = source.transform.position;
			foreach (Object c in map.Values)
				if (c is Component && !(c is Transform)) Remap(c, map);
			Refresh(copy);
			return map[original];
		}

		static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(source.name) { tag = source.tag, active = source.active };
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.localScale = source.transform.localScale;
			if (parent != null) g.transform.parent = parent;
			g.transform.localPosition = source.transform.localPosition;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component copy = (Component)c.Copy();
				copy.go = g;
				MonoBehaviour mb = copy as MonoBehaviour;
				if (mb != null) mb.awoken = mb.started = mb.onEnableSent = false;
				g.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform.children) Clone(child.gameObject, g.transform, map);
			return g;
		}

		static void Remap(Object c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					Array array = v as Array;
					if (array != null)
					{
						array = (Array)array.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							Object o = array.GetValue(i) as Object;
							if ((object)o != null && map.ContainsKey(o)) array.SetValue(map[o], i);
						}
						f.SetValue(c, array);
					}
					else if (v is Object && map.ContainsKey((Object)v)) f.SetValue(c, map[(Object)v]);
				}
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			GameObject g = obj as GameObject;
			if (g == null)
			{
				Component c = (Component)obj;
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.onEnableSent)
				{
					mb.onEnableSent = false;
					Call(mb, "OnDisable");
				}
				c.destroyed = true;
				c.go.components.Remove(c);
				timers.RemoveAll(t => t.target == c);
				return;
			}
			foreach (Transform child in g.transform.children.ToArray()) DestroyNow(child.gameObject);
			foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToArray())
				if (mb.onEnableSent)
				{
					mb.onEnableSent = false;
					Call(mb, "OnDisable");
				}
			foreach (Component c in g.components) c.destroyed = true;
			g.destroyed = true;
			all.Remove(g);
			kept.Remove(g);
			if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
			timers.RemoveAll(t => ReferenceEquals(t.target.go, g));
		}

		static void RunTimers()
		{
			while (true)
			{
				Timer next = null;
				foreach (Timer t in timers)
					if (t.due <= time + Epsilon && (next == null || t.due < next.due)) next = t;
				if (next == null) return;
				if (next.rate > 0f) next.due += next.rate; else timers.Remove(next);
				Call(next.target, next.method);
			}
		}

		static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy; }

		static List<MonoBehaviour> Scripts()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in all.ToArray()) list.AddRange(g.components.OfType<MonoBehaviour>());
			return list;
		}

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		static MethodInfo Method(Type type, string name, int argc)
		{
			string key = type.FullName + "." + name + "/" + argc;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == argc) found = m;
			return methods[key] = found;
		}

		static void Call(MonoBehaviour mb, string name, params object[] args)
		{
			MethodInfo m = Method(mb.GetType(), name, args.Length);
			if (m != null) Call(mb, m, args.Length == 0 ? null : args);
		}

		// As in Unity, an exception in a script is logged and the frame goes on.
		static void Call(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try { m.Invoke(mb, args); }
			catch (TargetInvocationException e)
			{
				string line = e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + mb.GetType().Name + "." + m.Name + ")";
				errors.Add(line);
				Print(line);
			}
		}
	}
}

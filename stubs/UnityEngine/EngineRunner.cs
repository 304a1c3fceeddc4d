// Stand-in for the engine's player loop: the one entry a host (the example, the tests) uses to run the
// scripts frame by frame. It calls the messages by name as the engine does (Awake, OnEnable, Start,
// Update, LateUpdate, OnDisable, OnDestroy, OnTriggerEnter2D/Exit2D, OnBecameVisible/Invisible), runs
// Invoke timers and coroutines on scaled time, destroys at the end of the frame, clones objects for
// Instantiate and builds the scenes that the host registers by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineRunner
	{
		class InvokeEntry { public MonoBehaviour target; public string method; public float due, rate; }

		static readonly List<GameObject> all = new List<GameObject>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<Coroutine, object> waits = new Dictionary<Coroutine, object>();
		static readonly List<(Object obj, float due)> destroys = new List<(Object, float)>();
		static readonly HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
		static readonly HashSet<Renderer> visible = new HashSet<Renderer>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static (string name, AsyncOperation op)? pendingScene;
		internal static bool cloning;

		/// <summary>Errors the engine would log: uncaught exceptions in scripts, missing receivers.</summary>
		public static readonly List<string> Errors = new List<string>();
		/// <summary>Set when a script calls Application.Quit.</summary>
		public static bool QuitRequested { get; internal set; }

		public static void RegisterScene(string name, Action build) => scenes[name] = build;

		/// <summary>Makes an object a prefab: out of the scene, never updated or found, only cloned.</summary>
		public static GameObject MakePrefab(GameObject go)
		{
			var before = LiveSubtree(go);
			go.isPrefab = true;
			ActivationChanged(before, LiveSubtree(go));
			return go;
		}

		public static void Run(float seconds, float dt = 1f / 30f)
		{
			for (int n = (int)Math.Round(seconds / dt); n > 0; n--) Step(dt);
		}

		public static void Step(float dt = 1f / 30f)
		{
			Time.Advance(dt);
			foreach (var mb in Behaviours().Where(b => !b.started && b.enabled).ToList())
				if (!mb.started && Runs(mb)) { mb.started = true; Call(mb, "Start", null); }
			// Contacts are checked once per step at its dt, unlike Unity, which runs 2D physics on
			// its own fixed timestep, zero or more times a frame.
			Physics();
			foreach (var mb in Behaviours().Where(b => b.started).ToList()) if (Runs(mb)) Call(mb, "Update", null);
			RunInvokes();
			RunCoroutines();
			foreach (var mb in Behaviours().Where(b => b.started).ToList()) if (Runs(mb)) Call(mb, "LateUpdate", null);
			Visibility();
			foreach (var d in destroys.ToList())
				if (d.due <= Time.time) { destroys.Remove(d); DestroyNow(d.obj); }
			if (pendingScene is var (name, op)) { pendingScene = null; LoadScene(name); op.isDone = true; }
			Input.EndFrame();
		}

		/// <summary>Destroys everything, as quitting does, and starts again from time zero (the saved PlayerPrefs stay).</summary>
		public static void Reset()
		{
			foreach (var go in all.Where(g => g.transform.parent == null).ToList()) DestroyNow(go);
			all.Clear(); invokes.Clear(); coroutines.Clear(); waits.Clear(); destroys.Clear(); contacts.Clear();
			visible.Clear(); scenes.Clear(); Errors.Clear(); pendingScene = null; QuitRequested = false;
			Application.loadedLevelName = "";
			Time.Reset();
			Input.Reset();
		}

		static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.Live;
		static IEnumerable<MonoBehaviour> Behaviours() =>
			Scene().SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => !b.destroyed);

		internal static void Register(GameObject go) => all.Add(go);
		internal static List<GameObject> Scene() => all.Where(g => g.Live).ToList();
		internal static List<GameObject> LiveSubtree(GameObject go)
		{
			var list = new List<GameObject>();
			void Walk(GameObject g) { if (!g.Live) return; list.Add(g); foreach (var c in g.transform.children) Walk(c.gameObject); }
			Walk(go);
			return list;
		}
		internal static GameObject GameObjectOf(Object o) => o as GameObject ?? ((Component)o).gameObject;

		internal static void ActivationChanged(List<GameObject> before, List<GameObject> after)
		{
			if (cloning) return;
			foreach (var go in after.Except(before))
				foreach (var mb in go.components.OfType<MonoBehaviour>().ToList()) Awaken(mb);
			foreach (var go in before.Except(after))
			{
				foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
					if (mb.awoken && mb.enabled) Call(mb, "OnDisable", null);
				coroutines.RemoveAll(c => c.owner.gameObject == go);
			}
		}

		internal static void Awaken(Component c)
		{
			if (!(c is MonoBehaviour mb) || mb.destroyed) return;
			if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake", null); }
			if (mb.enabled && mb.gameObject.Live) Call(mb, "OnEnable", null);
		}

		internal static MethodInfo Find(Type type, string name, int parameters)
		{
			if (methods.TryGetValue((type, name, parameters), out var m)) return m;
			for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == parameters);
			return methods[(type, name, parameters)] = m;
		}

		/// <summary>Calls a message by name; true when the behaviour has it. Exceptions are logged, as the engine does.</summary>
		internal static bool Call(MonoBehaviour mb, string name, object arg)
		{
			var m = (arg != null ? Find(mb.GetType(), name, 1) : null) ?? Find(mb.GetType(), name, 0) ?? Find(mb.GetType(), name, 1);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { arg } : null);
				if (result is IEnumerator routine) StartCoroutine(mb, routine);
			}
			catch (TargetInvocationException e) { Debug.LogError(mb.GetType().Name + "." + name + ": " + e.InnerException); }
			return true;
		}

		internal static void AddInvoke(MonoBehaviour mb, string method, float time, float rate) =>
			invokes.Add(new InvokeEntry { target = mb, method = method, due = Time.time + time, rate = rate });
		internal static void CancelInvoke(MonoBehaviour mb, string method) =>
			invokes.RemoveAll(i => i.target == mb && (method == null || i.method == method));
		internal static bool IsInvoking(MonoBehaviour mb, string method) => invokes.Any(i => i.target == mb && i.method == method);

		static void RunInvokes()
		{
			foreach (var i in invokes.ToList())
			{
				for (int n = 0; n < 100 && invokes.Contains(i) && i.due <= Time.time; n++)
				{
					if (i.target.destroyed) { invokes.Remove(i); break; }
					if (i.rate < 0) invokes.Remove(i); else i.due += i.rate;
					Call(i.target, i.method, null);
				}
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			coroutines.Add(co);
			Resume(co);
			return co;
		}
		internal static void StopCoroutines(MonoBehaviour owner) => coroutines.RemoveAll(c => c.owner == owner);

		static void RunCoroutines()
		{
			foreach (var co in coroutines.ToList())
			{
				if (co.owner.destroyed || !co.owner.gameObject.Live) { coroutines.Remove(co); continue; }
				if (waits.TryGetValue(co, out var w) && !(w is float until ? until <= Time.time : w is AsyncOperation op ? op.isDone : ((Coroutine)w).done))
					continue;
				Resume(co);
			}
		}

		static void Resume(Coroutine co)
		{
			waits.Remove(co);
			try
			{
				while (co.stack.Count > 0)
				{
					var top = co.stack.Peek();
					if (!top.MoveNext()) { co.stack.Pop(); continue; }
					switch (top.Current)
					{
						case IEnumerator nested: co.stack.Push(nested); continue;
						case WaitForSeconds s: waits[co] = Time.time + s.seconds; return;
						case AsyncOperation op: waits[co] = op; return;
						case Coroutine other: waits[co] = other; return;
						// Anything else that is yielded resumes on the next step after Update,
						// including WaitForEndOfFrame, which in Unity resumes at the end of the
						// same frame.
						default: return;
					}
				}
			}
			catch (Exception e) { Debug.LogError("Coroutine of " + co.owner.GetType().Name + ": " + e); co.stack.Clear(); }
			co.done = true;
			coroutines.Remove(co);
		}

		internal static void Destroy(Object obj, float t)
		{
			if (!ReferenceEquals(obj, null)) destroys.Add((obj, Time.time + t));
		}

		internal static void DestroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			// A Transform falls through to destroying its whole object, unlike Unity, which
			// refuses to destroy a Transform component and logs an error.
			if (obj is Component c && !(c is Transform))
			{
				if (c is MonoBehaviour mb) Retire(mb, c.gameObject.Live);
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			var go = GameObjectOf(obj);
			var tree = new List<GameObject>();
			void Walk(GameObject g) { tree.Add(g); foreach (var ch in g.transform.children) Walk(ch.gameObject); }
			Walk(go);
			foreach (var g in tree)
			{
				bool live = g.Live;
				foreach (var mb in g.components.OfType<MonoBehaviour>().ToList()) Retire(mb, live);
			}
			foreach (var g in tree)
			{
				g.destroyed = true;
				foreach (var comp in g.components) comp.destroyed = true;
				all.Remove(g);
			}
			go.transform.parent?.children.Remove(go.transform);
		}

		static void Retire(MonoBehaviour mb, bool live)
		{
			if (mb.awoken && live && mb.enabled) Call(mb, "OnDisable", null);
			if (mb.awoken) Call(mb, "OnDestroy", null);
			invokes.RemoveAll(i => i.target == mb);
			coroutines.RemoveAll(c => c.owner == mb);
		}

		internal static void RequestScene(string name, AsyncOperation op) => pendingScene = (name, op);

		static void LoadScene(string name)
		{
			foreach (var go in all.Where(g => g.transform.parent == null && !g.isPrefab && !g.dontDestroyOnLoad).ToList())
				DestroyNow(go);
			contacts.Clear();
			Application.loadedLevelName = name;
			if (scenes.TryGetValue(name, out var build)) build();
			else Debug.LogError("Scene '" + name + "' is not registered with EngineRunner.RegisterScene");
		}

		// Clone for Instantiate: the object tree, then the serialised fields (public or [SerializeField]),
		// with references into the cloned tree pointed at the clone's own objects.
		internal static Object Clone(Object original, Transform parent)
		{
			var source = GameObjectOf(original);
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject copy;
			cloning = true;
			try { copy = CloneTree(source, map, true); }
			finally { cloning = false; }
			foreach (var pair in map.ToList())
				if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, map);
			copy.name = source.name + "(Clone)";
			if (parent != null) copy.transform.SetParent(parent, false);
			ActivationChanged(new List<GameObject>(), LiveSubtree(copy));
			return (Object)map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<object, object> map, bool root)
		{
			var go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
			go.active = source.active;
			map[source] = go;
			map[source.transform] = go.transform;
			go.transform.localPosition = root ? source.transform.position : source.transform.localPosition;
			go.transform.localRotation = root ? source.transform.rotation : source.transform.localRotation;
			go.transform.localScale = source.transform.localScale;
			foreach (var c in source.components.Where(c => !(c is Transform) && !c.destroyed))
			{
				var copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.gameObject = go;
				go.components.Add(copy);
				map[c] = copy;
			}
			foreach (var child in source.transform.children)
				CloneTree(child.gameObject, map, false).transform.SetParent(go.transform, false);
			return go;
		}

		static void CopyFields(object source, object target, Dictionary<object, object> map)
		{
			for (var t = source.GetType(); t != null && t != typeof(Component) && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0 || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					if (CopyValue(f.GetValue(source), map, out var value)) f.SetValue(target, value);
				}
		}

		static bool CopyValue(object v, Dictionary<object, object> map, out object copy)
		{
			copy = v;
			if (v == null || v is string || v.GetType().IsValueType) return true;
			if (v is Object o) { copy = map.TryGetValue(o, out var m) ? m : o; return true; }
			if (map.TryGetValue(v, out var done)) { copy = done; return true; }
			var type = v.GetType();
			if (v is Array array)
			{
				var a = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++) { CopyValue(array.GetValue(i), map, out var e); a.SetValue(e, i); }
				copy = a;
				return true;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(type);
				foreach (var item in (IList)v) { CopyValue(item, map, out var e); list.Add(e); }
				copy = list;
				return true;
			}
			if ((type.Attributes & TypeAttributes.Serializable) != 0 && type.Assembly == typeof(Object).Assembly && !(v is Delegate))
			{
				copy = map[v] = Activator.CreateInstance(type, true);
				CopyFields(v, copy, map);
				return true;
			}
			return false;
		}

		// 2D trigger contacts: enabled colliders on live objects that newly overlap get OnTriggerEnter2D,
		// and OnTriggerExit2D when they part. Boxes and circles, axis-aligned, scaled by the transform.
		static void Physics()
		{
			// Every enabled collider on a live object takes part, whatever its isTrigger and with
			// no Rigidbody2D, unlike Unity, which sends trigger messages only when one of the pair
			// is a trigger and one has a Rigidbody2D. Pairs that are not triggers also get
			// OnTrigger messages here instead of collision ones.
			var colliders = Scene().SelectMany(g => g.components).OfType<Collider2D>().Where(c => c.enabled && !c.destroyed).ToList();
			var now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].gameObject != colliders[j].gameObject && colliders[i].Overlaps(colliders[j]))
						now.Add((colliders[i], colliders[j]));
			foreach (var (a, b) in now.Where(p => !contacts.Contains(p)).ToList()) Contact("OnTriggerEnter2D", a, b);
			foreach (var (a, b) in contacts.Where(p => !now.Contains(p)).ToList())
				if (!a.destroyed && !b.destroyed) Contact("OnTriggerExit2D", a, b);
			contacts.Clear();
			contacts.UnionWith(now);
		}

		static void Contact(string message, Collider2D a, Collider2D b)
		{
			foreach (var mb in a.gameObject.components.OfType<MonoBehaviour>().ToList()) if (!mb.destroyed && !b.destroyed) Call(mb, message, b);
			foreach (var mb in b.gameObject.components.OfType<MonoBehaviour>().ToList()) if (!mb.destroyed && !a.destroyed) Call(mb, message, a);
		}

		// OnBecameVisible / OnBecameInvisible: a renderer on a live object is visible while its position
		// is inside the main camera's orthographic view.
		static void Visibility()
		{
			var cam = Camera.main;
			foreach (var r in Scene().SelectMany(g => g.components).OfType<Renderer>().ToList())
			{
				// Only the transform's position is tested against the main camera, unlike Unity,
				// where any camera that sees any part of the renderer's bounds makes it visible.
				bool seen = r.enabled && cam != null && cam.Sees(r.transform.position);
				if (seen == visible.Contains(r)) continue;
				if (seen) visible.Add(r); else visible.Remove(r);
				r.gameObject.SendMessage(seen ? "OnBecameVisible" : "OnBecameInvisible", null, SendMessageOptions.DontRequireReceiver);
			}
			visible.RemoveWhere(r => r.destroyed);
		}
	}
}

// Stand-in for the engine's (UnityEngine) object model: Object with fake null, GameObject, Component,
// Behaviour and MonoBehaviour. The frame loop that drives them is EngineRunner.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		[NonSerialized] internal bool destroyed;

		public virtual string name { get; set; }

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);
		public override bool Equals(object o) => o is Object other ? this == other : o == null && IsNull(this);
		public override int GetHashCode() => base.GetHashCode();

		public static Object Instantiate(Object original) => EngineRunner.Clone(original, null);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = EngineRunner.Clone(original, null);
			Transform t = EngineRunner.GameObjectOf(copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}
		public static Object Instantiate(Object original, Transform parent) => EngineRunner.Clone(original, parent);
		public static T Instantiate<T>(T original) where T : Object => (T)EngineRunner.Clone(original, null);
		public static void Destroy(Object obj) => EngineRunner.Destroy(obj, 0);
		public static void Destroy(Object obj, float t) => EngineRunner.Destroy(obj, t);
		public static void DestroyImmediate(Object obj) => EngineRunner.DestroyNow(obj);
		public static void DontDestroyOnLoad(Object target) => EngineRunner.GameObjectOf(target).transform.Root().gameObject.dontDestroyOnLoad = true;
		/// <summary>
		/// Gives just the name, while Unity's ToString also appends the type in parentheses.
		/// </summary>
		public override string ToString() => name;
	}

	public sealed class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> components = new List<Component>();
		[NonSerialized] internal bool isPrefab, dontDestroyOnLoad;
		internal bool active = true;
		string objName;

		public Transform transform { get; }
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public override string name { get => objName; set => objName = value; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			objName = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			EngineRunner.Register(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		/// <summary>In the scene, active, and not a prefab: what the frame loop runs and the look-ups see.</summary>
		internal bool Live => activeInHierarchy && !transform.Root().gameObject.isPrefab;

		public void SetActive(bool value)
		{
			if (active == value) return;
			var before = EngineRunner.LiveSubtree(this);
			active = value;
			EngineRunner.ActivationChanged(before, EngineRunner.LiveSubtree(this));
		}

		public bool CompareTag(string t) => tag == t;

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		/// <summary>
		/// Components named by RequireComponent are not added here, whereas Unity's AddComponent
		/// adds the required ones too.
		/// </summary>
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (Live && !EngineRunner.cloning) EngineRunner.Awaken(c);
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components) if (c is T t && !c.destroyed) return t;
			return null;
		}
		public Component GetComponent(Type type) => components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);
		public T[] GetComponents<T>() where T : class
		{
			var list = new List<T>();
			foreach (var c in components) if (c is T t && !c.destroyed) list.Add(t);
			return list.ToArray();
		}
		public T GetComponentInChildren<T>() where T : class
		{
			var all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : null;
		}
		public T[] GetComponentsInChildren<T>() where T : class => GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class
		{
			var list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}
		static void Collect<T>(GameObject go, bool includeInactive, List<T> list) where T : class
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			list.AddRange(go.GetComponents<T>());
			foreach (var child in go.transform.children.ToArray()) Collect(child.gameObject, includeInactive, list);
		}

		public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!activeInHierarchy) return;
			bool received = false;
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed) received |= EngineRunner.Call(mb, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}
		/// <summary>
		/// The options argument is ignored and every object is sent DontRequireReceiver, so no
		/// error is logged when nothing receives the message; in Unity the default RequireReceiver
		/// logs one.
		/// </summary>
		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			foreach (var go in EngineRunner.LiveSubtree(this)) go.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}

		/// <summary>
		/// Only the name is compared: a path with slashes, which Unity's GameObject.Find follows
		/// through the hierarchy, matches nothing here.
		/// </summary>
		public static GameObject Find(string name) => EngineRunner.Scene().Find(g => g.name == name);
		/// <summary>
		/// A tag that is not defined gives null here, and an empty array in FindGameObjectsWithTag,
		/// while Unity throws a UnityException.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => EngineRunner.Scene().Find(g => g.tag == tag);
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
		public static GameObject[] FindGameObjectsWithTag(string tag) => EngineRunner.Scene().FindAll(g => g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject gameObjectField;
		public GameObject gameObject { get => gameObjectField; internal set => gameObjectField = value; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public bool CompareTag(string t) => gameObject.tag == t;
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T[] GetComponents<T>() where T : class => gameObject.GetComponents<T>();
		public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() where T : class => gameObject.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class => gameObject.GetComponentsInChildren<T>(includeInactive);
		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
		public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);
		public void SendMessage(string methodName, object value, SendMessageOptions options) => gameObject.SendMessage(methodName, value, options);
		public void BroadcastMessage(string methodName) => gameObject.BroadcastMessage(methodName);
	}

	public class Behaviour : Component
	{
		[SerializeField] bool m_Enabled = true;
		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (gameObject != null && gameObject.Live && this is MonoBehaviour mb && mb.awoken)
					EngineRunner.Call(mb, value ? "OnEnable" : "OnDisable", null);
			}
		}
		public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool awoken, started;

		public void Invoke(string methodName, float time) => EngineRunner.AddInvoke(this, methodName, time, -1);
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			if (repeatRate <= 0) { Debug.LogError("InvokeRepeating " + methodName + ": the repeat rate has to be larger than 0"); return; }
			EngineRunner.AddInvoke(this, methodName, time, repeatRate);
		}
		public void CancelInvoke() => EngineRunner.CancelInvoke(this, null);
		public void CancelInvoke(string methodName) => EngineRunner.CancelInvoke(this, methodName);
		public bool IsInvoking(string methodName) => EngineRunner.IsInvoking(this, methodName);
		public Coroutine StartCoroutine(IEnumerator routine) => EngineRunner.StartCoroutine(this, routine);
		public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)EngineRunner.Find(GetType(), methodName, 0).Invoke(this, null));
		public void StopAllCoroutines() => EngineRunner.StopCoroutines(this);
		public static void print(object message) => Debug.Log(message);
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		/// <summary>
		/// Progress is only 0 or 1 here; Unity reports values in between while loading.
		/// </summary>
		public float progress => isDone ? 1f : 0f;
		public bool allowSceneActivation { get; set; } = true;
	}

	public class UnityException : Exception { public UnityException(string message) : base(message) { } }
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
	/// <summary>
	/// The type argument is dropped, so the attribute has no effect.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type type) { } }
}

namespace UnityEngine.UI
{
	/// <summary>The engine's UI namespace: WeaponDatasRecord imports it and uses nothing from it.</summary>
	internal static class NamespaceMarker { }
}

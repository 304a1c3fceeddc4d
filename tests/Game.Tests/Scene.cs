using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Each test starts from an empty scene and an empty save, as a fresh install does; the engine's
	/// state is static, so the tests run one at a time.
	/// </summary>
	public abstract class Scene : IDisposable
	{
		protected Scene()
		{
			EngineRunner.Reset();
			PlayerPrefs.FilePath = null;
			PlayerPrefs.DeleteAll();
			Debug.Output = null;
			UnityEngine.Random.InitState(7);
		}

		public void Dispose() => EngineRunner.Reset();

		/// <summary>A scene object carrying one component, its inspector fields set by <paramref name="setup"/> before Awake.</summary>
		protected static T Add<T>(string name = null, Action<T> setup = null, string tag = null) where T : Component
		{
			var go = new GameObject(name ?? typeof(T).Name);
			if (tag != null) go.tag = tag;
			if (setup == null) return go.AddComponent<T>();
			go.SetActive(false);
			var c = go.AddComponent<T>();
			setup(c);
			go.SetActive(true);
			return c;
		}

		/// <summary>A prefab (out of the scene) carrying one component.</summary>
		protected static T Prefab<T>(string name = null) where T : Component =>
			EngineRunner.MakePrefab(new GameObject(name ?? typeof(T).Name)).AddComponent<T>();

		/// <summary>NGUI's click: OnClick sent to an active object.</summary>
		protected static void Click(Component c) => c.gameObject.SendMessage("OnClick");

		protected static void Frames(int n = 1) { for (int i = 0; i < n; i++) EngineRunner.Step(); }
	}
}

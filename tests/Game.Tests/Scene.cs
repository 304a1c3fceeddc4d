using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Each test starts from an empty scene and an empty save, as a fresh install does; the engine's
	/// state is static, so the tests run one at a time. The builders below are the scene pieces the
	/// menu and battle tests share.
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

		/// <summary>An object under <paramref name="parent"/> (or at the top) at a local position.</summary>
		protected static GameObject Node(string name, GameObject parent = null, Vector3 local = default)
		{
			var go = new GameObject(name);
			if (parent != null) go.transform.parent = parent.transform;
			go.transform.localPosition = local;
			return go;
		}

		protected static T Node<T>(string name, GameObject parent = null, Vector3 local = default) where T : Component =>
			Node(name, parent, local).AddComponent<T>();

		/// <summary>A scene button: collider and UIButton, as NGUI needs for clicks.</summary>
		protected static T Button<T>(string name, Action<T> setup = null) where T : Component =>
			Add<T>(name, b =>
			{
				b.gameObject.AddComponent<BoxCollider2D>();
				b.gameObject.AddComponent<UIButton>();
				setup?.Invoke(b);
			});

		/// <summary>
		/// An AudioManagerClass with one silent one-second sound ("click"), as buttons and enemies
		/// carry, and music clips of a minute by the names given.
		/// </summary>
		protected static AudioManagerClass Sound(GameObject go, params string[] music)
		{
			var audio = go.AddComponent<AudioManagerClass>();
			audio.AUDIO = new[] { new AudioClip("click", 1) };
			audio.MUSIC = music.Select(m => new AudioClip(m, 60)).ToArray();
			return audio;
		}

		/// <summary>NGUI's click: OnClick sent to an active object.</summary>
		protected static void Click(Component c) => c.gameObject.SendMessage("OnClick");

		protected static void Frames(int n = 1) { for (int i = 0; i < n; i++) EngineRunner.Step(); }

		/// <summary>A weapon's, property's or skill's code as the saves and the UI name it.</summary>
		protected static string Code(string label) => PinyinHelper.GetPinyin(label);

		/// <summary>The text of the label on <paramref name="label"/>.</summary>
		protected static string Text(GameObject label) => label.GetComponent<UILabel>().text;

		// ---- the UI frame --------------------------------------------------------------------------

		/// <summary>The NGUI root; UIGetRoot.Start (first frame) makes it the parent of pop-ups.</summary>
		protected static GameObject UIRoot() => Add<UIGetRoot>("UI Root").gameObject;

		/// <summary>The UIShowInfo notice prefab: its label is on the same object.</summary>
		protected static GameObject InfoPrefab()
		{
			var info = Prefab<UIShowInfo>("ShowInfo");
			info.gameObject.AddComponent<UILabel>();
			info.objShowInfo = info.gameObject;
			return info.gameObject;
		}

		/// <summary>Texts of the notices under the root (their Start copies strInfo into the label).</summary>
		protected static string[] Infos(GameObject root) =>
			root.GetComponentsInChildren<UIShowInfo>().Select(i => Text(i.gameObject)).ToArray();

		/// <summary>A counter label: tag GoldUI with UILoadGold, or DiamondUI with UILoadDiamond.</summary>
		protected static UILabel GoldLabel() => CounterLabel<UILoadGold>("Gold", "GoldUI");
		protected static UILabel DiamondLabel() => CounterLabel<UILoadDiamond>("Diamond", "DiamondUI");

		static UILabel CounterLabel<T>(string name, string tag) where T : Component
		{
			var label = Node<UILabel>(name);
			label.gameObject.tag = tag;
			label.gameObject.AddComponent<T>();
			return label;
		}

		/// <summary>
		/// AchievementDatas as the scenes hold it: every achievement shares one pop-up prefab, with
		/// thresholds of 1000 and a cap of level 5 unless <paramref name="setup"/> says otherwise.
		/// </summary>
		protected static AchievementDatas Achievements(Action<AchievementDatas> setup = null)
		{
			var popup = Prefab<UIAchEfxGetshowitem>("AchPopup");
			popup.objSpr = Node<UISprite>("Icon", popup.gameObject).gameObject;
			popup.objLblLevel = Node<UILabel>("Level", popup.gameObject).gameObject;
			var up = popup.gameObject;
			return Add<AchievementDatas>("AchievementDatas", a =>
			{
				a.Guanggao = new GuangGao { objUpEfx = up, LevelUpNeedNum = 1000 };
				a.cAchGameLevel = new AchGameLevel { objUpEfx = up, fLevelUpGameLevel = 1000 };
				a.cAchPieces = new AchPieces { objUpEfx = up, fLevelUpPieces = 1000, fLvMax = 5 };
				a.cAchKillNum = new AchKillNum { objUpEfx = up, fLevelUpKillnum = 1000, fLvMax = 5 };
				a.cAchSkillnum = new AchSkillNum { objUpEfx = up, fLevelUpSkillnum = 1000, fLvMax = 5 };
				a.cAchGold = new AchGold { objUpEfx = up, fLevelUpGold = 1000 };
				a.cAchDiamond = new AchDiamond { objUpEfx = up, fLevelUpDiamond = 1000 };
				a.cAchQuality = new AchQuality { objUpEfx = up, fLevelUpQuality = 1000, fLvMax = 5 };
				a.cAchAmmoBuy = new AchAmmoBuy { objUpEfx = up, fLevelUpAmmoBuy = 1000, fLvMax = 5 };
				a.cAchSign = new AchSign { objUpEfx = up, fLevelUpSign = 1000 };
				a.cAchWeapon = new AchGetWeapon { objUpEfx = up, fLevelUpGetWeapon = 1000, fLvMax = 5 };
				a.cAchWallhealt = new AchWallHealt { objUpEfx = up, fLvMax = 5 };
				setup?.Invoke(a);
			});
		}
	}
}

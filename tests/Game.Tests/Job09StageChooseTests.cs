using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Menu-screen set-up shared by the jobs 9 to 16 tests: the UI root, the notice pop-up, gold labels.</summary>
	public abstract class Job09To16Scene : Scene
	{
		/// <summary>The NGUI root; UIGetRoot.Start (first frame) makes it the parent of pop-ups.</summary>
		protected static GameObject UIRoot() => Add<UIGetRoot>("UI Root").gameObject;

		/// <summary>The UIShowInfo notice prefab: its label and an AudioManagerClass on the same object.</summary>
		protected static GameObject InfoPrefab()
		{
			var info = Prefab<UIShowInfo>("ShowInfo");
			info.gameObject.AddComponent<UILabel>();
			Sound(info.gameObject);
			info.objShowInfo = info.gameObject;
			return info.gameObject;
		}

		/// <summary>Texts of the notices under the root (their Start copies strInfo into the label).</summary>
		protected static string[] Infos(GameObject root) =>
			root.GetComponentsInChildren<UIShowInfo>().Select(i => i.GetComponent<UILabel>().text).ToArray();

		/// <summary>An AudioManagerClass as the inspector leaves it: no clips.</summary>
		protected static AudioManagerClass Sound(GameObject go)
		{
			var audio = go.AddComponent<AudioManagerClass>();
			audio.AUDIO = new AudioClip[0];
			audio.MUSIC = new AudioClip[0];
			return audio;
		}

		/// <summary>A gold counter label (tag GoldUI, UILoadGold).</summary>
		protected static UILabel GoldLabel()
		{
			var go = new GameObject("Gold") { tag = "GoldUI" };
			var label = go.AddComponent<UILabel>();
			go.AddComponent<UILoadGold>();
			return label;
		}

		protected static UILabel Label(string name, GameObject parent = null)
		{
			var go = new GameObject(name);
			if (parent != null) go.transform.parent = parent.transform;
			return go.AddComponent<UILabel>();
		}

		protected static T Child<T>(GameObject parent, string name) where T : Component
		{
			var go = new GameObject(name);
			go.transform.parent = parent.transform;
			return go.AddComponent<T>();
		}

		/// <summary>A scene button: collider and UIButton, as NGUI needs for clicks.</summary>
		protected static T Button<T>(string name, Action<T> setup = null) where T : Component =>
			Add<T>(name, b =>
			{
				b.gameObject.AddComponent<BoxCollider2D>();
				b.gameObject.AddComponent<UIButton>();
				setup?.Invoke(b);
			});

		/// <summary>AchievementDatas as the menu scene holds it, thresholds far off (no level-up) and a cap of 5.</summary>
		protected static AchievementDatas Achievements()
		{
			return Add<AchievementDatas>("AchievementDatas", a =>
			{
				a.Guanggao = new GuangGao { LevelUpNeedNum = 1000 };
				a.cAchGameLevel = new AchGameLevel { fLevelUpGameLevel = 1000 };
				a.cAchPieces = new AchPieces { fLevelUpPieces = 1000, fLvMax = 5 };
				a.cAchKillNum = new AchKillNum { fLevelUpKillnum = 1000, fLvMax = 5 };
				a.cAchSkillnum = new AchSkillNum { fLevelUpSkillnum = 1000, fLvMax = 5 };
				a.cAchGold = new AchGold { fLevelUpGold = 100000 };
				a.cAchDiamond = new AchDiamond { fLevelUpDiamond = 1000 };
				a.cAchQuality = new AchQuality { fLevelUpQuality = 1000, fLvMax = 5 };
				a.cAchAmmoBuy = new AchAmmoBuy { fLevelUpAmmoBuy = 1000, fLvMax = 5 };
				a.cAchSign = new AchSign { fLevelUpSign = 1000 };
				a.cAchWeapon = new AchGetWeapon { fLevelUpGetWeapon = 1000, fLvMax = 0 };
				a.cAchWallhealt = new AchWallHealt { fLvMax = 5 };
			});
		}

		protected static string Code(string label) => PinyinHelper.GetPinyin(label);
	}

	public class Job09StageChooseTests : Job09To16Scene
	{
		[Fact]
		public void ChoosingAStageSavesItAndTheRebuiltScreenTicksIt()
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 7);
			RunDatas.N_STAGECHOOSE = 0;
			var level = Add<UILabel>("GameLevel", l => l.gameObject.AddComponent<UILoadGameLevel>(), "GameLevelUI");
			var stage3 = Button<UIStageChoose>("Stage3", s => s.nStageChoose = 3);

			Click(stage3);

			Assert.Equal(3, RunDatas.N_STAGECHOOSE);
			Assert.Equal(3, AntiDataManager.LoadIntData("UD_STAGE"));
			Assert.Equal("7", level.text);

			// The stage toggles read UD_STAGE when the screen is built again.
			EngineRunner.Reset();
			var toggle2 = Add<UIToggle>("Toggle2", t => t.gameObject.AddComponent<UILoadStageChooseState>().bStage2 = true);
			var toggle3 = Add<UIToggle>("Toggle3", t => t.gameObject.AddComponent<UILoadStageChooseState>().bStage3 = true);
			Frames();
			Assert.True(toggle3.value);
			Assert.False(toggle2.value);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void StageLocksHideFromTheirLevelAndTellTheirCondition()
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 5);
			var root = UIRoot();
			var open = Add<UIStagechooseLockState>("Stage2", s => { s.nLockLevel = 5; s.objLock = new GameObject("Lock2"); });
			var locked = Add<UIStagechooseLockState>("Stage3", s => { s.nLockLevel = 6; s.objLock = new GameObject("Lock3"); });
			var info = Button<UIStageChooseLockInfo>("Lock3Info", i => { i.objShowInfo = InfoPrefab(); i.objLevelUnlockObj = locked.gameObject; });
			Frames();

			Assert.False(open.objLock.activeSelf);
			Assert.True(locked.objLock.activeSelf);

			Click(info);
			Frames();
			Assert.Equal(new[] { "Unlock condition: stage LV6" }, Infos(root));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

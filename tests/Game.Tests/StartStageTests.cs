/*
 * Checks the buttons that leave the menu: start stage, continue and back to menu. RegisterScenes
 * gives each scene name a builder, so a test can tell a load finished from
 * Application.loadedLevelName and from finding the scene's marker object. Loads to "Play" pass
 * through the "Loading" scene, which is why nothing is loaded after 0.2 s and "Play" is loaded
 * after another 0.2 s.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StartStageTests : Scene
	{
		/// <summary>The build's scenes: "Loading" holds the SceneLoad loader; the others a marker object.</summary>
		static void RegisterScenes()
		{
			EngineRunner.RegisterScene("Loading", () => new GameObject("Loader").AddComponent<SceneLoad>());
			EngineRunner.RegisterScene("Play", () => new GameObject("PlayScene"));
			EngineRunner.RegisterScene("Main", () => new GameObject("MainScene"));
		}

		static UIStartStageCheckWeaponAmmo StartButton() =>
			Button<UIStartStageCheckWeaponAmmo>("StartStage", s => s.objUIWarRechrage = Prefab<UIWidget>("WarRecharge").gameObject);

		[Fact]
		public void StartWithFullAmmoLoadsPlayThroughLoading()
		{
			RegisterScenes();
			RunDatas.N_STAGECHOOSE = 0;
			AntiDataManager.SaveIntData("UD_STAGE", 2);
			// The equipped special weapon is the Shotgun with full ammo, 30 of 30, so no refill is
			// needed.
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", Code("Shotgun"));
			AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW", 30);
			AntiDataManager.SaveIntData("WD_SANDAN_AMMOMAX", 30);
			var start = StartButton();
			Frames();

			Click(start);
			Assert.Equal(2, RunDatas.N_STAGECHOOSE);
			// The click copies the saved stage, 2, into N_STAGECHOOSE and names "Play" in
			// SceneChangeGlobe.loadSceneName before any scene changes.
			Assert.Equal("Play", SceneChangeGlobe.loadSceneName);
			EngineRunner.Run(0.2f);
			Assert.Equal("", Application.loadedLevelName);

			EngineRunner.Run(0.2f);
			Assert.Equal("Play", Application.loadedLevelName);
			Assert.NotNull(GameObject.Find("PlayScene"));
			Assert.Null(GameObject.Find("Loader"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void AWeaponShortOfAmmoOpensTheRefillScreenInstead()
		{
			RegisterScenes();
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON2", Code("Laser Gun"));
			// 10 of 30 rounds is short, so the click removes the object tagged MainUI, puts the
			// WarRecharge screen under the UI root and loads no scene.
			AntiDataManager.SaveIntData("WD_JIGUANG_AMMONOW", 10);
			AntiDataManager.SaveIntData("WD_JIGUANG_AMMOMAX", 30);
			var root = UIRoot();
			var main = new GameObject("MainMenu") { tag = "MainUI" };
			var start = StartButton();
			Frames();

			Click(start);
			EngineRunner.Run(1);

			Assert.True(main == null);
			Assert.Equal("WarRecharge(Clone)", root.transform.GetChild(0).name);
			Assert.Equal("", Application.loadedLevelName);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ContinueLoadsPlayForTheSavedStage()
		{
			RegisterScenes();
			RunDatas.N_STAGECHOOSE = 0;
			AntiDataManager.SaveIntData("UD_STAGE", 4);
			var cont = Button<UIContinueGame>("Continue");
			Frames();

			Click(cont);
			EngineRunner.Run(0.4f);

			Assert.Equal(4, RunDatas.N_STAGECHOOSE);
			Assert.Equal("Play", Application.loadedLevelName);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void BackToMenuClearsTheEnemiesUnpausesAndLoadsItsScene()
		{
			RegisterScenes();
			Add<RunDatas>();
			var enemy = new GameObject("Enemy");
			RunDatas.LST_ENEMYS.Add(enemy);
			var back = Button<LoadSence>("BackToMenu", l => l.strSenceName = "Main");
			back.GetComponent<UIButton>().onClick.Add(new EventDelegate(back, "LoadMain"));
			Frames();
			// The time scale is zeroed here so that the assert after the click can show that going
			// back unpauses the game.
			Time.timeScale = 0;

			Click(back.GetComponent<UIButton>());
			Assert.Equal(1f, Time.timeScale);
			Frames(2);

			Assert.True(enemy == null);
			Assert.Equal("Main", Application.loadedLevelName);
			Assert.NotNull(GameObject.Find("MainScene"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

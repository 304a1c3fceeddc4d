/*
 * Checks the stage-choice screen. A stage button's click is stored in RunDatas.N_STAGECHOOSE and
 * UD_STAGE, and toggles built afterwards read that saved stage. Stage locks compare their level
 * with UD_GAMELEVEL and report the required level through the info popup.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StageChooseTests : Scene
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
			// The level label shows the saved UD_GAMELEVEL, 7.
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
			// Game level 5 meets a lock level of 5, so Stage2's lock is hidden, while Stage3 needs
			// 6 and stays locked.
			var open = Add<UIStagechooseLockState>("Stage2", s => { s.nLockLevel = 5; s.objLock = new GameObject("Lock2"); });
			var locked = Add<UIStagechooseLockState>("Stage3", s => { s.nLockLevel = 6; s.objLock = new GameObject("Lock3"); });
			var info = Button<UIStageChooseLockInfo>("Lock3Info", i => { i.objShowInfo = InfoPrefab(); i.objLevelUnlockObj = locked.gameObject; });
			Frames();

			Assert.False(open.objLock.activeSelf);
			Assert.True(locked.objLock.activeSelf);

			Click(info);
			Frames();
			// The message carries the locked stage's nLockLevel, 6.
			Assert.Equal(new[] { "Unlock condition: stage LV6" }, Infos(root));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

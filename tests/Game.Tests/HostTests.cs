using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The start's path through the host's own scenes: first launch, start a stage, the battle, its end.</summary>
	public class HostTests : Scene
	{
		// First launch, then the menu's start button, the weapon slot and the stage's go button, as a player clicks them.
		static void StartBattle()
		{
			Scenes.Launch();
			Scenes.Step();
			Assert.Equal(1, AntiDataManager.LoadIntData("firstgame"));
			Assert.Equal("1", GameObject.Find("Level").GetComponent<UILabel>().text);
			Press("StartButton");
			Assert.Equal("Play", Application.loadedLevelName);
			// The crossbow stands on its mount; its slot, clicked, keeps it as the weapon in use.
			var bow = GameObject.Find("shounu(Clone)");
			Assert.Equal(-7.5f, bow.transform.position.x);
			Press("NormalWeaponSlot");
			Assert.Same(bow, RunDatas.OBJ_NOWWEAPON);
			Press("GoButton");
		}

		static void Press(string name)
		{
			GameObject.Find(name).SendMessage("OnClick");
			Scenes.Run(1);
		}

		static string[] Labels() => UIGetRoot.objUIRoot.GetComponentsInChildren<UILabel>().Select(l => l.name + " " + l.text).ToArray();

		[Fact]
		public void HoldingFireThroughTheStageWinsIt()
		{
			StartBattle();
			Input.SetMouse(new Vector3(1100, 360, 0), true);
			Scenes.Run(80);

			long kills = RunDatas.L_KILLENEMYNUM;
			Assert.True(kills >= 10);
			Assert.Equal(2, AntiDataManager.LoadIntData("UD_GAMELEVEL"));
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_STAGE1LEVEL"));
			// The victory gives 2 diamonds; an opened drop box may have given one more.
			Assert.InRange(AntiDataManager.LoadLongData("UD_DIAMOND"), 2, 3);
			Assert.Equal(2 * kills, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_NOMINUSWALLBLOOD"));
			Assert.Contains("VictoryKills " + kills, Labels());
			Assert.Contains("VictoryDiamonds 2", Labels());
			Assert.Contains("WallHealth 100", Labels());
			Assert.Empty(RunDatas.LST_ENEMYS);
			Assert.Equal(0, Time.timeScale);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void WithoutFiringTheWallFallsAndNothingIsWon()
		{
			StartBattle();
			Scenes.Run(60);

			Assert.True(RunDatas.B_WALLDEAD);
			Assert.Contains("WallHealth 0", Labels());
			Assert.Contains("Defeat(Clone) Defeat", Labels());
			Assert.DoesNotContain(Labels(), l => l.StartsWith("Victory"));
			Assert.Equal(0, RunDatas.L_KILLENEMYNUM);
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_GAMELEVEL"));
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(0, Time.timeScale);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

/*
 * Checks how a battle ends. A win needs the waves to finish and the last listed enemy to be
 * removed. The save then gains a level, a stage level and diamonds, the game pauses, the tagged
 * battle objects are destroyed and the victory screen fills its labels. EndCheck wires
 * CheckGameOver to a victory prefab, whose labels Label finds by child name, and to a lost-screen
 * prefab found through its tag. The other tests cover a card flip's price with a doubled prize,
 * and a fallen wall that shows the lost screen once and saves nothing.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BattleEndTests : BattleScene
	{
		/// <summary>The end-of-battle check with its two screens: the victory screen fills five labels.</summary>
		static CheckGameOver EndCheck()
		{
			var victory = Prefab<UIVictoryUI>("VictoryUI");
			victory.objShowLevel = Node<UILabel>("Level", victory.gameObject).gameObject;
			victory.objShowKillNum = Node<UILabel>("Kills", victory.gameObject).gameObject;
			victory.objShowGetGold = Node<UILabel>("Gold", victory.gameObject).gameObject;
			victory.objShowGetDiamond = Node<UILabel>("Diamonds", victory.gameObject).gameObject;
			victory.objGetPiecs = Node<UILabel>("Pieces", victory.gameObject).gameObject;
			// The lost screen is an Efx prefab tagged LostUI, so Clones("LostUI") counts its
			// copies.
			var check = Node<CheckGameOver>("CheckGameOver");
			check.objGameCompleteUI = victory.gameObject;
			check.objGameLostUI = Efx("LostUI");
			return check;
		}

		/// <summary>The battle's weapons, music and HUD, which the end clears away.</summary>
		static GameObject[] BattleHud() => new[] { ("Weapon", "Weapons"), ("BGM", "Music"), ("HUD", "MainUI") }
			.Select(p => { var g = Node(p.Item1); g.tag = p.Item2; return g; }).ToArray();

		/// <summary>
		/// Transform.Find returns null for an unknown child name, so a missing label throws here
		/// rather than failing at the assert.
		/// </summary>
		static string Label(Component screen, string name) => Text(screen.transform.Find(name).gameObject);

		[Fact]
		public void WhenTheWavesAreOverAndTheLastEnemyIsGoneTheStageIsWon()
		{
			// With UD_STAGE at 2, the win is counted in UD_STAGE2LEVEL, which is asserted as 1
			// afterwards.
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 20);
			AntiDataManager.SaveIntData("UD_STAGE", 2);
			var root = Battlefield();
			Achievements();
			var hud = BattleHud();
			EndCheck();
			var bar = Node<UISlider>("EnemyProgress");
			Add<UIGameEnemyPrg>(setup: p => p.objEnemyPrg = bar.gameObject);
			var enemy = Enemy(EnemyPrefab(health: 10), 3);
			Add<GameStart>("StartButton").StartGames();
			// Level 20: 80 s of waves.
			EngineRunner.Run(85, 0.1f);
			// After 85 s the waves have stopped, yet no victory screen exists while the enemy is
			// still listed.
			Assert.False(RunDatas.B_STARTCREATEENEMY);
			Assert.Empty(root.GetComponentsInChildren<UIVictoryUI>());

			// The last enemy dies (its death clip: no drop with this seed) and leaves the list.
			RunDatas.F_WEAPONFIREPOWER = 10;
			// A fire power of 10 against the enemy's health of 10 lets this one hit kill it.
			Body(enemy).GetComponent<EnemysBehit>().MinusBlood(false);
			Frames();
			// Seeding right before DelObjParent makes its random roll the same on every run.
			Random.InitState(0);
			Body(enemy).GetComponent<EnemysAnmEvent>().DelObjParent();
			Body(enemy).GetComponent<EnemysAnmEvent>().RemoveParent();
			// The win is saved between 1.9 s and 2.1 s after the enemy is removed: the level is
			// still 20 here and 21 after another 0.2 s.
			EngineRunner.Run(1.9f);
			Assert.Equal(20, AntiDataManager.LoadIntData("UD_GAMELEVEL"));
			EngineRunner.Run(0.2f);

			// Level and stage level up; every tenth stage pays 4 diamonds; a flawless wall is counted.
			Assert.Equal(21, AntiDataManager.LoadIntData("UD_GAMELEVEL"));
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_STAGE2LEVEL"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_NOMINUSWALLBLOOD"));
			// Time.timeScale 0 means the game is paused, and the Unity null check shows every
			// tagged HUD object destroyed.
			Assert.Equal(0, Time.timeScale);
			Assert.All(hud, g => Assert.True(g == null));
			Frames(3);
			var screen = Assert.Single(root.GetComponentsInChildren<UIVictoryUI>());
			// The screen shows the stage just finished, 20, not the new level.
			Assert.Equal("Stage 20", Label(screen, "Level"));
			Assert.Equal("4", Label(screen, "Diamonds"));
			Assert.Equal(4, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal("1", Label(screen, "Kills"));
			Assert.Equal("2", Label(screen, "Gold"));
			Assert.Equal("0", Label(screen, "Pieces"));
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>
		/// A row of four cards under a panel (EnableBoxCollider, UIGambingNoGoldDiamondShow): gold
		/// cards cost 4 diamonds, diamond cards 200 gold; every prize is 15 gold, diamonds or pieces.
		/// </summary>
		static (UIGambing[] cards, UIGambingNoGoldDiamondShow panel) Cards(bool gold, GameObject info)
		{
			var panel = Node<UIGambingNoGoldDiamondShow>(gold ? "GoldCards" : "DiamondCards");
			panel.gameObject.AddComponent<EnableBoxCollider>();
			panel.objNoGoldDiamond = Node("NoMoney", panel.gameObject);
			panel.objNoGoldDiamond.SetActive(false);
			panel.objNoEndShow = Node("EndShow", panel.gameObject);
			var cards = Enumerable.Range(0, 4).Select(i =>
			{
				var card = Node<UIGambing>("Card" + i, panel.gameObject);
				card.gameObject.AddComponent<UISprite>();
				card.objStartShowItem = Node<UISprite>("StartItem", card.gameObject).gameObject;
				card.objStartHowNum = Node<UILabel>("StartNum", card.gameObject).gameObject;
				card.objEndShowItem = Node<UISprite>("EndItem", card.gameObject).gameObject;
				card.objHid = Node("Back", card.gameObject);
				card.objNoShowSuipian = Node<UISprite>("PieceMark", card.gameObject).gameObject;
				card.objNum = Node<UILabel>("Num", card.gameObject).gameObject;
				card.objShowInfo = info;
				card.bGetGold = gold;
				card.bGetDiamond = !gold;
				// Every prize amount is 15 whatever its kind, so the outcome is known without
				// fixing the random draw.
				card.nGoldMin = card.nGoldMax = card.nDiamondMin = card.nDiamondMax = card.nPiecesMin = card.nPiecesMax = 15;
				return card;
			}).ToArray();
			return (cards, panel);
		}

		static readonly string[] Weapons = { "BOW", "PISTOL", "MACHINEGUN", "SNIPERRIFLE", "COOL", "ROCK", "JIATELIN", "JUPIAN", "SHENGBO", "SANDAN", "JIGUANG" };

		[Fact]
		public void AFlippedCardCostsItsPriceAndTheDoubleCardPaysTwice()
		{
			// 10 diamonds pay for one gold card at 4, leaving 6. 100 gold is below the 200 a
			// diamond card costs.
			AntiDataManager.SaveLongData("UD_DIAMOND", 10);
			AntiDataManager.SaveLongData("UD_GOLD", 100);
			var root = Battlefield();
			var info = InfoPrefab();
			Achievements();
			var (goldCards, _) = Cards(true, info);
			var (diamondCards, diamondPanel) = Cards(false, info);
			goldCards[0].bIsDouble = true;
			Frames();
			Assert.All(goldCards, c => Assert.Equal("+15", Text(c.objStartHowNum)));
			Assert.Equal(4, RunDatas.LST_STR_GAMBLINGTYPE2.Count);

			Click(goldCards[0]);
			Assert.Equal(6, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.False(goldCards[0].objHid.activeSelf);
			// The flipped card is drawn on top: depth 1001 against 0 for the others.
			Assert.Equal(1001, goldCards[0].GetComponent<UISprite>().depth);
			Assert.Equal(0, goldCards[1].GetComponent<UISprite>().depth);

			// The flip's end event: one of the four recorded prizes, doubled.
			goldCards[0].ShowEndItemAndAddData();
			Assert.Equal("15x2", Text(goldCards[0].objNum));
			// The prize may arrive as gold or as pieces, so both are added: 15 doubled is 30.
			long won = AntiDataManager.LoadLongData("UD_GOLD") - 100 + Weapons.Sum(w => AntiDataManager.LoadIntData("WD_" + w + "_HAVEQUALITYPIECES"));
			Assert.Equal(30, won);

			// 100 gold does not pay for a diamond card: the panel is marked and a click only complains.
			Assert.True(diamondPanel.bShowNoGoldDiamond);
			Assert.True(diamondPanel.GetComponent<EnableBoxCollider>().bDisableBoxCol);
			// A click that cannot be paid for only shows the notice; the card's back stays up.
			Click(diamondCards[1]);
			Frames();
			Assert.Equal(new[] { "No Gold！" }, Infos(root));
			Assert.True(diamondCards[1].objHid.activeSelf);
			// Called directly, ShowNoGoldDiamond shows the NoMoney object and hides EndShow.
			diamondPanel.ShowNoGoldDiamond();
			Assert.True(diamondPanel.objNoGoldDiamond.activeSelf);
			Assert.False(diamondPanel.objNoEndShow.activeSelf);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void WhenTheWallFallsTheBattleIsLostAndNothingIsSaved()
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 5);
			var root = Battlefield();
			Achievements();
			DefenceTable();
			var hud = BattleHud();
			EndCheck();
			var wall = Wall(DefenceLooks());
			WallFlash();
			var enemy = Body(Enemy(EnemyPrefab(power: 500), -4));
			Add<GameStart>("StartButton").StartGames();
			Frames();

			// 500 + 2 % x 5 = 550 a hit against a wall of 1000.
			enemy.GetComponent<EnemysAnmEvent>().HitWall();
			Frames();
			// 1000 - 550 leaves 450 after the first hit.
			Assert.Equal("450", Text(wall.objWallHealtText));
			Assert.False(RunDatas.B_GAMEOVER);
			enemy.GetComponent<EnemysAnmEvent>().HitWall();
			Frames(2);
			// The second hit takes 450 - 550, and the label stops at 0.
			Assert.Equal("0", Text(wall.objWallHealtText));
			Assert.Equal(0, wall.objWallHealtPrg.GetComponent<UISlider>().value);
			Assert.True(RunDatas.B_WALLDEAD);
			Assert.True(RunDatas.B_GAMEOVER);
			Assert.Single(Clones("LostUI"));
			Assert.Same(root.transform, Clones("LostUI")[0].transform.parent);
			Assert.Equal(0, Time.timeScale);
			Assert.All(hud, g => Assert.True(g == null));
			// A defeat leaves the level at 5 and the flawless-wall count at 0.
			Assert.Equal(5, AntiDataManager.LoadIntData("UD_GAMELEVEL"));
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_NOMINUSWALLBLOOD"));
			Assert.Empty(root.GetComponentsInChildren<UIVictoryUI>());
			// Five more frames still give one lost screen, so it is not spawned again.
			Frames(5);
			Assert.Single(Clones("LostUI"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

/*
 * Tests the weapon screen's property upgrade panel: its Now, Next and cost labels, paying gold for
 * a level, the gold check and the level cap. ScreenWithUpgradePanel builds the panel prefab and
 * hooks it to each row's LV-up button. OpenUpgrade selects one weapon and opens the panel of its
 * first row, and Shown reads the three labels back. CrossbowPower and the sniper test seed the
 * save and the upgrade tables from which every expected number is worked out.
 */
using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PropertyUpgradeTests : WeaponScene
	{
		/// <summary>Each property row's LV-up button opens the upgrade panel prefab: Now / Next / cost labels and the level-up button.</summary>
		static Panel ScreenWithUpgradePanel()
		{
			var panel = Prefab<UIShowPropertyUpUIData>("PropertyUpUI");
			panel.objNowLevelData = Node<UILabel>("Now", panel.gameObject).gameObject;
			panel.objNextLevelData = Node<UILabel>("Next", panel.gameObject).gameObject;
			panel.objLevelUpMoney = Node<UILabel>("Money", panel.gameObject).gameObject;
			var up = Node<UIPropertyUpdate>("LevelUp", panel.gameObject);
			up.gameObject.AddComponent<BoxCollider2D>();
			Sound(up.gameObject);
			// objNeedGold is the same Money label the panel fills, so the button and the panel
			// share one cost text.
			up.objPropertyUpUI = panel.gameObject;
			up.objShowEfxPoint = panel.gameObject;
			up.objNeedGold = panel.objLevelUpMoney;
			up.objShowInfo = InfoPrefab();
			up.objPropertyUpEfx = Prefab<UIWidget>("PropertyUpEfx").gameObject;
			return WeaponPanel(lvUp => lvUp.AddComponent<UIShowPropertyLvUpUI>().objShowPropertyLvUPUI = panel.gameObject);
		}

		/// <summary>
		/// The screen with one weapon button (<paramref name="setup"/> sets its flags): selects it, then clicks the
		/// LV-up button of its first property row; returns the screen and the opened panel.
		/// </summary>
		static (Panel p, UIShowPropertyUpUIData panel) OpenUpgrade(string name, Action<UIWeaponSelect> setup)
		{
			var p = ScreenWithUpgradePanel();
			var weapon = Weapon(p, name, setup);
			Frames();
			Click(weapon);
			Frames();
			// Row 0 holds the property the setup flags on: power for the crossbow, ammo for the
			// sniper.
			Click(Rows(p)[0].objPropertyLVUpBtn.GetComponent<UIShowPropertyLvUpUI>());
			Frames();
			// The panel is looked up under the row, where the click placed its copy.
			return (p, Rows(p)[0].GetComponentInChildren<UIShowPropertyUpUIData>());
		}

		static string[] Shown(UIShowPropertyUpUIData panel) =>
			new[] { Text(panel.objNowLevelData), Text(panel.objNextLevelData), Text(panel.objLevelUpMoney) };

		/// <summary>The Crossbow, power only.</summary>
		static void Crossbow(UIWeaponSelect w) { w.bShouwNu = true; w.bIsNomalWeapon = true; w.bAttackpower = true; }

		static void CrossbowPower(int level, long gold)
		{
			// Power shows 20 + 5 per level and costs 50 x (level + 1): level 2 reads Now 30, Next
			// 35 and cost 150, level 9 reads 65, 70 and 500, and level 10 is the cap.
			AntiDataManager.SaveIntData("WD_BOW_UPFIREPOWERLEVEL", level);
			AntiDataManager.SaveIntData("WD_BOW_FIREPOWER", 20);
			AntiDataManager.SaveLongData("UD_GOLD", gold);
			DefaultWeaponDatas.BOW_LEVELUP_FIREPOWERBASEGOLD = 50;
			DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER = 5;
			DefaultWeaponDatas.BOW_LEVELMAX_POWER = 10;
			DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES = 10;
		}

		[Fact]
		public void UpgradingAPropertyChargesTheCostAndRaisesItsLevel()
		{
			CrossbowPower(2, 1000);
			UIRoot();
			Achievements();
			var gold = GoldLabel();
			var (p, panel) = OpenUpgrade("Crossbow", Crossbow);
			Assert.Equal(Code("Power"), UIRunDatas.STR_UI_SELECTPROPERTYTYPE);
			Assert.Equal(new Vector3(-128.3f, -69f, 0), panel.transform.localPosition);
			Assert.Equal(new[] { "Now：30", "Next：35", "150" }, Shown(panel));

			Click(panel.GetComponentInChildren<UIPropertyUpdate>());
			Frames();
			// 1000 - 150 = 850, and level 3 now reads 35, 40 and 50 x 4 = 200.
			Assert.Equal(850, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal("850", gold.text);
			Assert.Equal(3, AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL"));
			Assert.Equal(new[] { "Now：35", "Next：40", "200" }, Shown(panel));
			Assert.Equal("Lv.3", Text(Rows(p)[0].objPropertyLV));
			Assert.Equal("PropertyUpEfx(Clone)", panel.objNowLevelData.transform.GetChild(0).name);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ShortOfGoldNothingChangesAndTheLastLevelClosesThePanel()
		{
			CrossbowPower(9, 100);
			var root = UIRoot();
			Achievements();
			var (p, panel) = OpenUpgrade("Crossbow", Crossbow);
			var up = panel.GetComponentInChildren<UIPropertyUpdate>();
			Assert.Equal(new[] { "Now：65", "Next：70", "500" }, Shown(panel));

			Click(up);
			Frames();
			// 100 gold is below the 500 cost, so only the No Gold notice appears.
			Assert.Equal(new[] { "No Gold！" }, Infos(root));
			Assert.Equal(100, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(9, AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL"));

			AntiDataManager.SaveLongData("UD_GOLD", 1000);
			// No frame is stepped here: the level is raised within the click itself.
			Click(up);
			Assert.Equal(10, AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL"));
			Assert.Equal(new[] { "Now：70", "MAX", "" }, Shown(panel));
			// At the cap the cost label is empty: a further click charges nothing.
			Click(up);
			Frames();
			Assert.Equal(500, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(10, AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL"));
			// The click at the cap closed the panel, and the row swapped its LV-up button for the
			// max display with the final 70.
			Assert.True(panel == null);
			var row = Rows(p)[0];
			Assert.False(row.objPropertyLVUpBtn.activeSelf);
			Assert.True(row.objLvMax.activeSelf);
			Assert.Equal("70", Text(row.objLvMaxShowData));
			Assert.True(row.objLvmaxLbl.GetComponent<TweenScale>().enabled);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void AnAmmoUpgradeRaisesTheMaximumTheScreenShows()
		{
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_UPAMMOLEVEL", 1);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMOSMAX", 30);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW", 30);
			AntiDataManager.SaveLongData("UD_GOLD", 1000);
			DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_AMMO = 5;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_AMMOBASEGOLD = 40;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_AMMOLEVELADDAMMONUM = 5;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES = 10;
			UIRoot();
			Achievements();
			var (p, panel) = OpenUpgrade("Sniper", w => { w.bJuJi = true; w.bIsAmmo = true; });
			// Now reads the saved maximum of 30, Next adds 5, and the cost is 40 x (1 + 1) = 80;
			// after the level-up, 1000 - 80 = 920 and the next cost is 40 x 3 = 120.
			Assert.Equal(new[] { "Now：30", "Next：35", "80" }, Shown(panel));

			Click(panel.GetComponentInChildren<UIPropertyUpdate>());

			Assert.Equal(920, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(2, AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPAMMOLEVEL"));
			Assert.Equal(35, AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX"));
			Assert.Equal(new[] { "Now：35", "Next：40", "120" }, Shown(panel));
			// The raised maximum of 35 reaches the ammo label, while the 30 rounds held stay as
			// they were.
			Assert.Equal("30/35", p.ammo.text);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

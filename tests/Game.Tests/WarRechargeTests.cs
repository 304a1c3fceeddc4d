/*
 * Exercises the pre-battle ammo refill panel: a test saves special-weapon codes, ammo counts, gold
 * and refill prices, then clicks a start button that opens the panel with a row for each special
 * weapon it saved. It then clicks a row's buy button and checks the saved gold, ammo and buy
 * count, the gold label and the notices. PanelPrefab builds the panel with both rows wired into
 * its fields, OpenFromStart opens it through the start button, and RowOf reads a row back from the
 * opened panel by child name. Saves and prices must be set before OpenFromStart, since every
 * assertion follows from them.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class WarRechargeTests : Scene
	{
		/// <summary>
		/// Holder for one refill row's widgets; PanelPrefab fills it while building, and RowOf
		/// fills it again from the opened panel.
		/// </summary>
		class Row { public GameObject row; public UISprite ico; public UISlider prg; public UILabel gold; public UIWarBuyAmmo buy; }

		/// <summary>The refill panel prefab: a row (icon, bar, price, buy button) per special slot and the go-on button.</summary>
		static UIWarRecharge PanelPrefab()
		{
			var panel = Prefab<UIWarRecharge>("WarRecharge");
			// One notice prefab is shared by the buy buttons of both rows.
			var info = InfoPrefab();
			Row MakeRow(string name)
			{
				var r = new Row { row = Node<UIWidget>(name, panel.gameObject).gameObject };
				r.ico = Node<UISprite>("Ico", r.row);
				r.prg = Node<UISlider>("Prg", r.row);
				r.gold = Node<UILabel>("Gold", r.row);
				r.buy = Node<UIWarBuyAmmo>("Buy", r.row);
				r.buy.gameObject.AddComponent<BoxCollider2D>();
				r.buy.objShowInfo = info;
				// Each buy button gets its own row's bar and price label, so a purchase updates
				// that row's bar to 1.
				r.buy.objUIPrg = r.prg.gameObject;
				r.buy.objNeedGold = r.gold.gameObject;
				Sound(r.buy.gameObject);
				return r;
			}
			var sp1 = MakeRow("Sp1");
			var sp2 = MakeRow("Sp2");
			// These fields must point at the row pieces, because RowOf later reaches each row only
			// through objUISp1Weapon or objUISp2Weapon.
			panel.objUISp1Weapon = sp1.row; panel.objUISp1ICO = sp1.ico.gameObject; panel.objUISp1Prg = sp1.prg.gameObject;
			panel.objUISp1Gold = sp1.gold.gameObject; panel.objUISp1BuyAmmoBtn = sp1.buy.gameObject;
			panel.objUISp2Weapon = sp2.row; panel.objUISp2ICO = sp2.ico.gameObject; panel.objUISp2Prg = sp2.prg.gameObject;
			panel.objUISp2Gold = sp2.gold.gameObject; panel.objUISp2BuyAmmoBtn = sp2.buy.gameObject;
			// The go-on button is never clicked; the tests only check its height.
			panel.objUIBtn = Node<UIWidget>("GoOn", panel.gameObject).gameObject;
			return panel;
		}

		/// <summary>Clicks the start button, which opens the refill panel under the root; returns the panel after its Start.</summary>
		static UIWarRecharge OpenFromStart(GameObject root)
		{
			// The start button holds a fresh panel prefab; the first Frames lets it start before
			// the click, and the second lets the opened panel lay out its rows.
			var start = Button<UIStartStageCheckWeaponAmmo>("StartStage", s => s.objUIWarRechrage = PanelPrefab().gameObject);
			Frames();
			Click(start);
			Frames();
			// The panel is opened under the root, so it is looked up there rather than on the
			// prefab.
			return root.GetComponentInChildren<UIWarRecharge>();
		}

		static Row RowOf(UIWarRecharge panel, int slot)
		{
			// Any slot other than 1 reads the second row; child names must match those MakeRow
			// gives, or Find returns null and the lookup throws.
			var row = slot == 1 ? panel.objUISp1Weapon : panel.objUISp2Weapon;
			return new Row
			{
				row = row, ico = row.transform.Find("Ico").GetComponent<UISprite>(), prg = row.transform.Find("Prg").GetComponent<UISlider>(),
				gold = row.transform.Find("Gold").GetComponent<UILabel>(), buy = row.GetComponentInChildren<UIWarBuyAmmo>(),
			};
		}

		[Fact]
		public void OneWeaponShortOfAmmoGetsOneRowAndBuyingFillsIt()
		{
			// The shotgun holds 4 of 16 rounds and a refill costs 80 against a purse of 200, so
			// one purchase is affordable.
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", Code("Shotgun"));
			AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW", 4);
			AntiDataManager.SaveIntData("WD_SANDAN_AMMOMAX", 16);
			AntiDataManager.SaveLongData("UD_GOLD", 200);
			DefaultWeaponDatas.SANDAN_BUJI_BUYAMMOGOLD = 80;
			var root = UIRoot();
			// Achievements and the gold label exist before the panel opens; the label's text is
			// checked after the purchase.
			Achievements();
			var gold = GoldLabel();

			var panel = OpenFromStart(root);
			var row = RowOf(panel, 1);
			// With one row, the row sits at +35.5 and the go-on button at -35.5; with two rows,
			// the next test expects ±71.
			Assert.Equal(new Vector3(0, 35.5f, 0), row.row.transform.localPosition);
			Assert.Equal(new Vector3(0, -35.5f, 0), panel.objUIBtn.transform.localPosition);
			// No second special weapon is saved, so the second row stays hidden.
			Assert.False(panel.objUISp2Weapon.activeSelf);
			Assert.Equal("icoWQ5", row.ico.spriteName);
			// 4 of 16 rounds: 4 / 16 = 0.25.
			Assert.Equal(0.25f, row.prg.value);
			Assert.Equal("80", row.gold.text);
			Assert.Equal(Code("Shotgun"), row.buy.name);

			Click(row.buy);
			Frames();
			// 200 - 80 = 120, both in the save and in the label.
			Assert.Equal(120, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal("120", gold.text);
			Assert.Equal(16, AntiDataManager.LoadIntData("WD_SANDAN_AMMONOW"));
			Assert.Equal(1f, row.prg.value);
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_AMMOBUYCOUNT"));
			// Unity's == is true for a destroyed object, so this checks that buying removed the
			// button.
			Assert.True(row.buy == null);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void BothWeaponsShortGetTwoRowsAndAShortPurseBuysNothing()
		{
			// The sniper rifle holds 5 of 20 rounds and the shotgun 4 of 16, at prices 60 and 80
			// against a purse of 50.
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", Code("Sniper rifle"));
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW", 5);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMOSMAX", 20);
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON2", Code("Shotgun"));
			AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW", 4);
			AntiDataManager.SaveIntData("WD_SANDAN_AMMOMAX", 16);
			AntiDataManager.SaveLongData("UD_GOLD", 50);
			DefaultWeaponDatas.SNIPERRIFLE_BUJI_BUYAMMOGOLD = 60;
			DefaultWeaponDatas.SANDAN_BUJI_BUYAMMOGOLD = 80;
			var root = UIRoot();

			var panel = OpenFromStart(root);
			Assert.Equal(new Vector3(0, 71, 0), panel.objUISp1Weapon.transform.localPosition);
			Assert.Equal(new Vector3(0, -71, 0), panel.objUIBtn.transform.localPosition);
			Assert.True(panel.objUISp2Weapon.activeSelf);
			Assert.Equal(new[] { "icoWQ4", "icoWQ5" }, new[] { RowOf(panel, 1).ico.spriteName, RowOf(panel, 2).ico.spriteName });
			// 5 / 20 and 4 / 16 both give 0.25.
			Assert.Equal(new[] { 0.25f, 0.25f }, new[] { RowOf(panel, 1).prg.value, RowOf(panel, 2).prg.value });
			Assert.Equal(new[] { "60", "80" }, new[] { RowOf(panel, 1).gold.text, RowOf(panel, 2).gold.text });

			var buy = RowOf(panel, 2).buy;
			Click(buy);
			Frames();
			// 50 is below the 80 price, so the only notice is the shortage, and nothing is charged
			// or filled.
			Assert.Equal(new[] { "No Gold！" }, Infos(root));
			Assert.Equal(50, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(4, AntiDataManager.LoadIntData("WD_SANDAN_AMMONOW"));
			// The buy button survives a failed purchase.
			Assert.True(buy != null);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

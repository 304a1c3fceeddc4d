/*
 * Exercises the menu's weapon screen. Tests save weapon and purse data and set static prices, then
 * build one shared detail panel with WeaponPanel. They add weapon buttons wired to that panel with
 * Weapon, and a lock with Lock. After clicking buttons, they check the panel's texts, bars, stars
 * and markers, the saved values, and the notices shown under the root. Every weapon button writes
 * into the same panel, so it shows whatever the last clicked button filled. Saves must be written
 * before Frames lets the buttons start, because the button sprite and the lock state already
 * reflect them. Label updates are checked right after a click, while notices and destroyed objects
 * are checked after Frames.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The weapon screen as the menu scene holds it: the detail panel every weapon button fills.</summary>
	public abstract class WeaponScene : Scene
	{
		/// <summary>
		/// Every widget a weapon button or its lock writes to, kept so that tests can read them
		/// back after a click.
		/// </summary>
		protected class Panel
		{
			public UILabel gunType, ammo, buyAmmoGold, buyStartGold, buyPieces, havePieces;
			public UISlider piecesPrg;
			public GameObject stars, propertyParent, propertyRow, eq, eqed, pieceFullEfx, upStartEfx;
			public UIToggle[] quality;
			public UIWeaponShowEQ showEq;
			public UISprite[] slots;
		}

		/// <summary>The detail panel; <paramref name="lvUp"/> sets up each property row's LV-up button.</summary>
		protected static Panel WeaponPanel(Action<GameObject> lvUp = null)
		{
			// The labels and the piece bar are loose objects; each weapon button receives them
			// through its fields in Weapon.
			var p = new Panel
			{
				gunType = Node<UILabel>("GunType"), ammo = Node<UILabel>("Ammo"), buyAmmoGold = Node<UILabel>("BuyAmmoGold"),
				buyStartGold = Node<UILabel>("BuyStartGold"), buyPieces = Node<UILabel>("BuyQualityPieces"),
				havePieces = Node<UILabel>("HaveQualityPieces"),
				piecesPrg = new GameObject("QualityPrg").AddComponent<UISlider>(),
				stars = new GameObject("Stars"), pieceFullEfx = new GameObject("PieceFullEfx"),
				upStartEfx = Prefab<UIWidget>("UpStartEfx").gameObject,
				quality = Enumerable.Range(1, 5).Select(i => new GameObject("QualityLv" + i).AddComponent<UIToggle>()).ToArray(),
			};
			// Six star sprites: the first test expects the saved star count (2) as filled sprites
			// and the rest as empty ones.
			for (int i = 0; i < 6; i++) Node<UISprite>("Star" + i, p.stars);
			// Property rows are cloned under this grid, and Rows reads them back in child order;
			// the sniper's two property flags give the Power and Speed rows.
			p.propertyParent = new GameObject("Properties");
			p.propertyParent.AddComponent<UIGrid>();

			var row = Prefab<UISetPropertyObj>("PropertyRow");
			row.objPropertyName = Node<UILabel>("Name", row.gameObject).gameObject;
			row.objPropertyLV = Node<UILabel>("LV", row.gameObject).gameObject;
			row.objPropertyProgress = Node<UISlider>("Progress", row.gameObject).gameObject;
			row.objPrgMaxColor = Node<UISprite>("PrgColor", row.gameObject).gameObject;
			row.objPropertyLVUpBtn = Node<UIButton>("LvUp", row.gameObject).gameObject;
			row.objPropertyLVUpBtn.AddComponent<BoxCollider2D>();
			// Runs after the collider is added, so a test's lvUp receives the finished button.
			lvUp?.Invoke(row.objPropertyLVUpBtn);
			row.objLvMax = Node<UIWidget>("LvMax", row.gameObject).gameObject;
			// Hidden by default; a property at its level cap shows it in place of the LV-up
			// button.
			row.objLvMax.SetActive(false);
			row.objLvmaxLbl = Node<TweenScale>("LvMaxLbl", row.gameObject).gameObject;
			row.objLvmaxLbl.GetComponent<TweenScale>().enabled = false;
			row.objLvMaxShowData = Node<UILabel>("LvMaxData", row.gameObject).gameObject;
			p.propertyRow = row.gameObject;

			// The equip notice carries the clip slot the marker fills with its equip sound.
			var info = InfoPrefab();
			// The Click clip holds slot 0 until something is equipped; the equip test then finds
			// Equip there.
			Sound(info).AUDIO = new[] { new AudioClip("Click", 0.1f) };
			// Eq is the marker for an unequipped weapon and Eqed for an equipped one; the selected
			// button shows a clone of one of them, as the name assertions show.
			p.eq = EqMarker("Eq", info);
			p.eqed = EqMarker("Eqed", info);
			// Order matters: the tests treat index 0 as the normal weapon slot and indices 1 and 2
			// as the special slots.
			p.slots = new[] { "NomalWeapon", "SPWeapon1", "SPWeapon2" }.Select(Slot).ToArray();
			p.showEq = Add<UIWeaponShowEQ>("EquippedSlots", s =>
			{
				s.objNomalWeaponUI = p.slots[0].gameObject;
				s.objSPWeaponUI1 = p.slots[1].gameObject;
				s.objSPWeaponUI2 = p.slots[2].gameObject;
			});
			return p;
		}

		static GameObject EqMarker(string name, GameObject info)
		{
			var marker = Prefab<UIWeaponEQ>(name);
			// Both markers share the one notice prefab, and each has a collider for
			// Click(Marker(...)).
			marker.objShowInfo = info;
			// This is the Equip clip that the equip test later finds in the audio manager's slot
			// 0.
			marker.aduioEqWeapon = new AudioClip("Equip", 0.5f);
			marker.gameObject.tag = "WeaponEQUI";
			marker.gameObject.AddComponent<BoxCollider2D>();
			return marker.gameObject;
		}

		/// <summary>An equipped-slot icon that unequips on click (its tag names the slot).</summary>
		static UISprite Slot(string tag)
		{
			var slot = Add<UISprite>(tag, s =>
			{
				s.gameObject.AddComponent<UIButton>();
				s.gameObject.AddComponent<UIWeaponUNEQ>().objWeaponImgShow = s.gameObject;
			}, tag);
			// Btnwuqilan is the empty-slot sprite; unequipping restores it, as the equip test
			// checks.
			slot.spriteName = "Btnwuqilan";
			return slot;
		}

		/// <summary>A weapon button on the screen; <paramref name="setup"/> sets its weapon and property flags.</summary>
		protected static UIWeaponSelect Weapon(Panel p, string name, Action<UIWeaponSelect> setup) =>
			Button<UIWeaponSelect>(name, w =>
			{
				// The button's own sprite takes a sprite name that the first test reads after
				// Frames, before any click.
				w.gameObject.AddComponent<UISprite>();
				w.objShowGunType = p.gunType.gameObject;
				w.objShowPropertyParent = p.propertyParent;
				w.objWeaponProperty = p.propertyRow;
				w.objWeaponStarts = p.stars;
				w.objAmmoShow = p.ammo.gameObject;
				w.objBuyAmmoGOld = p.buyAmmoGold.gameObject;
				w.objBuyStartGOld = p.buyStartGold.gameObject;
				w.objBuyQualityPieces = p.buyPieces.gameObject;
				w.objBuyQualityPrg = p.piecesPrg.gameObject;
				w.objHaveQualityPieces = p.havePieces.gameObject;
				w.objPieceFullEfx = p.pieceFullEfx;
				w.objEq = p.eq;
				w.objEqed = p.eqed;
				w.objShowEQParent = p.showEq.gameObject;
				w.objUpStartEfx = p.upStartEfx;
				w.objQualityLv1 = p.quality[0].gameObject;
				w.objQualityLv2 = p.quality[1].gameObject;
				w.objQualityLv3 = p.quality[2].gameObject;
				w.objQualityLv4 = p.quality[3].gameObject;
				w.objQualityLv5 = p.quality[4].gameObject;
				// setup runs last, so the weapon and property flags are set on a fully wired
				// button.
				setup(w);
			});

		/// <summary>The button's UIWeaponLock with its lock-overlay and buy-button prefabs; <paramref name="conditions"/> sets the rules.</summary>
		protected static UIWeaponLock Lock(UIWeaponSelect w, Action<UIWeaponLock> conditions)
		{
			// The lock overlay and the buy button each get their own notice prefab.
			var lockPrefab = Prefab<UIWeaponLockClick>("Lock");
			lockPrefab.objShowInfo = InfoPrefab();
			lockPrefab.gameObject.tag = "WeaponLockUI";
			lockPrefab.gameObject.AddComponent<BoxCollider2D>();
			var buyPrefab = Prefab<UIWeaponBuy>("Buy");
			buyPrefab.objShowInfo = InfoPrefab();
			buyPrefab.objShowGold = Node<UILabel>("Price", buyPrefab.gameObject).gameObject;
			buyPrefab.gameObject.tag = "WeaponBuyUI";
			Sound(buyPrefab.gameObject);
			// The lock sits on the weapon button and points back at it through cWeaponSelect.
			var l = w.gameObject.AddComponent<UIWeaponLock>();
			l.objLock = lockPrefab.gameObject;
			l.objBuy = buyPrefab.gameObject;
			l.cWeaponSelect = w;
			// The rules are set before Frames lets the lock check them.
			conditions(l);
			return l;
		}

		/// <summary>The equip marker the selected button shows (objEq or objEqed clone).</summary>
		protected static UIWeaponEQ Marker(UIWeaponSelect w) => w.GetComponentsInChildren<UIWeaponEQ>().Single();

		/// <summary>
		/// Returns the property rows under the grid in child order, which is the order the tests
		/// assert.
		/// </summary>
		protected static UISetPropertyObj[] Rows(Panel p) => p.propertyParent.GetComponentsInChildren<UISetPropertyObj>();
	}

	public class WeaponScreenTests : WeaponScene
	{
		[Fact]
		public void SelectingAWeaponShowsItsSavedDetails()
		{
			// Sniper rifle: 2 stars, quality 1, 5 of 20 rounds, 3 quality pieces, power level 3,
			// and fire-speed level 5 with a base speed of 10; it is saved as equipped in special
			// slot 2.
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_STARTS", 2);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_QUALITY", 1);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW", 5);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMOSMAX", 20);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_HAVEQUALITYPIECES", 3);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_UPFIREPOWERLEVEL", 3);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_UPFIRESPEEDLEVEL", 5);
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_FIRESPEED", 10);
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON2", Code("Sniper rifle"));
			// Base star-up price 100, 10 pieces per quality step, refill price 50, both property
			// caps at 5, and +2 fire speed per level.
			DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_STARTSBASEGOLD = 100;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES = 10;
			DefaultWeaponDatas.SNIPERRIFLE_BUJI_BUYAMMOGOLD = 50;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_POWER = 5;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_FIRESPEED = 5;
			DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED = 2;
			var p = WeaponPanel();
			// bJuJi picks the sniper; the two property flags give the Power and Speed rows.
			var sniper = Weapon(p, "Sniper", w => { w.bJuJi = true; w.bAttackpower = true; w.bAttackSpeed = true; });
			Frames();
			Assert.Equal("weponQC1", sniper.GetComponent<UISprite>().spriteName);

			Click(sniper);
			Frames();

			Assert.Equal("Sniper rifle", p.gunType.text);
			// The click records the selection in UIRunDatas, as both the weapon code and the
			// button object.
			Assert.Equal(Code("Sniper rifle"), UIRunDatas.STR_UI_SELECTWEAPONTYPE);
			Assert.Same(sniper.gameObject, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON);
			Assert.Equal(new[] { "start1", "start1", "start0", "start0", "start0", "start0" },
				p.stars.GetComponentsInChildren<UISprite>().Select(s => s.spriteName));
			// Quality 1 turns on only the first of the five toggles.
			Assert.Equal(new[] { true, false, false, false, false }, p.quality.Select(t => t.value));
			Assert.Equal("weponQC1", sniper.GetComponent<UIButton>().normalSprite);
			Assert.Equal("5/20", p.ammo.text);
			Assert.Equal("50", p.buyAmmoGold.text);
			Assert.Equal("3", p.havePieces.text);
			// 3 of the 10 pieces needed: 3 / 10 = 0.3 on the bar.
			Assert.Equal("3/10", p.buyPieces.text);
			Assert.Equal(0.3f, p.piecesPrg.value, 4);
			// 2 stars + 6 per quality tier = 8 steps of +20 %: 100 -> 120 -> ... -> 426.
			Assert.Equal("426", p.buyStartGold.text);
			// Eqed, because the sniper is saved in slot 2.
			Assert.Equal("Eqed(Clone)", Marker(sniper).name);
			Assert.Equal(new Vector3(69.3f, -17.8f, 0), Marker(sniper).transform.localPosition);

			var rows = Rows(p);
			Assert.Equal(new[] { "Power", "Speed" }, rows.Select(r => Text(r.objPropertyName)));
			Assert.Equal(new[] { "Lv.3", "Lv.5" }, rows.Select(r => Text(r.objPropertyLV)));
			Assert.Equal(0.5f, rows[0].objPropertyProgress.GetComponent<UISlider>().value, 4);
			// Each LV-up button is renamed to its property's code.
			Assert.Equal(Code("Power"), rows[0].objPropertyLVUpBtn.name);
			// Power is at level 3 of 5, so its LV-up button stays active.
			Assert.True(rows[0].objPropertyLVUpBtn.activeSelf);
			// Speed is at its cap: the row shows the final value 10 + 2 x 5 instead of the LV-up button.
			Assert.False(rows[1].objPropertyLVUpBtn.activeSelf);
			Assert.True(rows[1].objLvMax.activeSelf);
			Assert.Equal("20", Text(rows[1].objLvMaxShowData));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void LockedWeaponNamesItsConditionThenCanBeBoughtOnceUnlocked()
		{
			// Sniper rifle at quality 1, Gattling max ammo 40, purse 100.
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_QUALITY", 1);
			AntiDataManager.SaveIntData("WD_JIATELIN_AMMOSMAX", 40);
			AntiDataManager.SaveLongData("UD_GOLD", 100);
			DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES = 10;
			DefaultWeaponDatas.JIATELIN_BUJI_BUYAMMOGOLD = 60;
			var root = UIRoot();
			// The weapons-collection achievement takes no level, so the purchase stays counted.
			Achievements(a => a.cAchWeapon.fLvMax = 0);
			var gold = GoldLabel();
			var p = WeaponPanel();
			var gattling = Weapon(p, "Gattling", w => w.bJiaTeLin = true);
			// The Gattling unlocks at sniper-rifle quality 2 and then costs 600.
			Lock(gattling, l => { l.bJuJi = true; l.nJuJiQUALITYLevel = 2; l.nBuyGold = 600; });
			Frames();

			// A locked weapon's button is disabled, and its lock overlay is a clone under it.
			Assert.False(gattling.GetComponent<UIButton>().isEnabled);
			var lockOverlay = gattling.GetComponentsInChildren<UIWeaponLockClick>().Single();
			Click(lockOverlay);
			Frames();
			var nl = Environment.NewLine;
			// Only the unmet condition is listed: sniper quality 1 is below the required 2.
			Assert.Equal(new[] { "Remaining unlock condition" + nl + nl + "Sniper rifle Green Quality" + nl }, Infos(root));

			// A quality upgrade elsewhere re-checks the lock: the overlay goes and the buy button comes.
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_QUALITY", 2);
			// LockWeapon is called directly, so the changed save is read again.
			gattling.GetComponent<UIWeaponLock>().LockWeapon();
			Frames();
			// Unity's == is true for a destroyed object, so this checks that the overlay is gone.
			Assert.True(lockOverlay == null);
			var buy = gattling.GetComponentsInChildren<UIWeaponBuy>().Single();
			// The buy clone sits at a fixed local position and carries the weapon code and the 600
			// price.
			Assert.Equal(new Vector3(-51.46f, -66.3f, 0), buy.transform.localPosition);
			Assert.Equal(Code("Gattling"), buy.strWeaponType);
			Assert.Equal("600", Text(buy.objShowGold));
			// Unlocked but not yet bought, so the button stays disabled.
			Assert.False(gattling.GetComponent<UIButton>().isEnabled);

			Click(buy);
			Frames();
			Assert.Equal("No Gold！", Infos(root).Last());
			// 100 is below 600, so nothing is charged and nothing is owned.
			Assert.Equal(100, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_HAVE_JIATELIN"));

			AntiDataManager.SaveLongData("UD_GOLD", 1000);
			Click(buy);
			Frames();
			// 1000 - 600 = 400, both in the save and in the label.
			Assert.Equal(400, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal("400", gold.text);
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_HAVE_JIATELIN"));
			// A bought weapon starts full, at its saved maximum of 40.
			Assert.Equal(40, AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW"));
			// The owned-weapon count goes from 0 to 1.
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_HAVEWEAPONNUM"));
			Assert.True(buy == null);
			// Buying removes the buy clone and enables the weapon button.
			Assert.True(gattling.GetComponent<UIButton>().isEnabled);

			// The screen reads back what the purchase wrote.
			Click(gattling);
			// There is no Frames before these checks: the click fills the labels at once.
			Assert.Equal("40/40", p.ammo.text);
			Assert.Equal("60", p.buyAmmoGold.text);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void EquippingFillsTheFirstFreeSlotAndUnequippingEmptiesIt()
		{
			// Only the pieces per quality step are set; no equip save exists, so neither weapon
			// starts equipped.
			DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES = 10;
			DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES = 10;
			var root = UIRoot();
			var p = WeaponPanel();
			var rocket = Weapon(p, "Rocket", w => w.bDaoDan = true);
			// bIsNomalWeapon puts the pistol in the normal slot rather than a special one.
			var pistol = Weapon(p, "Pistol", w => { w.bShouwQiang = true; w.bIsNomalWeapon = true; });
			Frames();

			Click(rocket);
			// An unequipped weapon gets the Eq marker.
			Assert.Equal("Eq(Clone)", Marker(rocket).name);
			Click(Marker(rocket));
			Frames();
			// Special slot 1 was free, so the rocket launcher goes there.
			Assert.Equal(Code("Rocket Launcher"), AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1"));
			// Both the slot's sprite and its button's normal sprite change.
			Assert.Equal("samllWQ6", p.slots[1].spriteName);
			Assert.Equal("samllWQ6", p.slots[1].GetComponent<UIButton>().normalSprite);
			Assert.Equal("Eqed(Clone)", Marker(rocket).name);
			// Clicking the Eqed marker of an equipped weapon only shows a notice and leaves slot 2
			// empty.
			Click(Marker(rocket));
			Frames();
			// The first notice comes from the equip, the second from clicking the already-equipped
			// marker.
			Assert.Equal(new[] { "Special weapons loading complete! (2 weapons tank)", "Weapons have been equipped" }, Infos(root));
			Assert.Equal("Equip", root.GetComponentInChildren<AudioManagerClass>().AUDIO[0].name);
			Assert.Equal("", AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2"));

			// The battle-preparation slots read the same saves.
			var slot1 = Add<LoadLockWeaponstate>("Slot1", s => { s.bSpWeapon1 = true; s.objLock = new GameObject("Lock1"); s.objShowWeaponICO = new GameObject("Ico1").AddComponent<UISprite>().gameObject; });
			// Both battle slots read the same saves: slot 1 shows the rocket icon and unlocks,
			// while slot 2 has nothing saved and stays locked with its icon hidden.
			var slot2 = Add<LoadLockWeaponstate>("Slot2", s => { s.bSpWeapon2 = true; s.objLock = new GameObject("Lock2"); s.objShowWeaponICO = new GameObject("Ico2").AddComponent<UISprite>().gameObject; });
			Frames();
			Assert.False(slot1.objLock.activeSelf);
			Assert.Equal("icoWQ6", slot1.objShowWeaponICO.GetComponent<UISprite>().spriteName);
			Assert.True(slot2.objLock.activeSelf);
			Assert.False(slot2.objShowWeaponICO.activeSelf);

			// Clicking the filled slot unequips it: its save is cleared, the empty sprite returns,
			// and the rocket's marker reverts to Eq.
			Click(p.slots[1]);
			Frames();
			Assert.Equal("", AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1"));
			Assert.Equal("Btnwuqilan", p.slots[1].spriteName);
			Assert.Equal("Eq(Clone)", Marker(rocket).name);

			Click(pistol);
			// The marker is clicked without Frames, so it already exists right after the selection
			// click.
			Click(Marker(pistol));
			Frames();
			// The pistol goes to the normal slot, index 0.
			Assert.Equal(Code("Pistol"), AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"));
			Assert.Equal("samllWQ2", p.slots[0].spriteName);
			Assert.Equal("Ordinary weapons loading complete! (1 weapons tank)", Infos(root).Last());
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>
		/// Its price label is the panel's ammo-price label, the same one the selected weapon fills;
		/// the refill acts on the last selected weapon.
		/// </summary>
		static UIWeaponADDAmmo RefillButton(Panel p) => Button<UIWeaponADDAmmo>("AddAmmo", a =>
		{
			a.objShowInfo = InfoPrefab();
			a.objNeedGold = p.buyAmmoGold.gameObject;
			Sound(a.gameObject);
		});

		/// <summary>The Cold weapon with 3 of 12 rounds at 30 gold a refill, and <paramref name="gold"/> in the purse.</summary>
		static void ColdAmmo(long gold)
		{
			AntiDataManager.SaveIntData("WD_COOL_AMMONOW", 3);
			AntiDataManager.SaveIntData("WD_COOL_AMMOSMAX", 12);
			AntiDataManager.SaveLongData("UD_GOLD", gold);
			DefaultWeaponDatas.COOL_BUJI_BUYAMMOGOLD = 30;
			DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES = 10;
		}

		[Fact]
		public void RefillingAmmoChargesTheShownPriceAndFillsTheWeapon()
		{
			// A purse of 100 against a price of 30 to fill the 9 missing rounds.
			ColdAmmo(gold: 100);
			var root = UIRoot();
			Achievements();
			var gold = GoldLabel();
			var p = WeaponPanel();
			var cold = Weapon(p, "Cold", w => w.bLengDong = true);
			var refill = RefillButton(p);
			Frames();

			Click(cold);
			Assert.Equal("3/12", p.ammo.text);
			// The refill needs no Frames: the save, the purse label and the ammo label all update
			// on the click.
			Click(refill);

			// 100 - 30 = 70, and the ammo rises to the maximum of 12.
			Assert.Equal(70, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal("70", gold.text);
			Assert.Equal(12, AntiDataManager.LoadIntData("WD_COOL_AMMONOW"));
			Assert.Equal("12/12", p.ammo.text);
			// The buy counter records this one refill.
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_AMMOBUYCOUNT"));

			// Full now: a notice and no charge.
			Click(refill);
			Frames();
			// At 12 of 12, the second click only shows this notice.
			Assert.Equal(new[] { "Plentiful ammunition！" }, Infos(root));
			Assert.Equal(70, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void RefillIsRefusedWhenShortOfGoldAndNeedlessForUnlimitedAmmo()
		{
			// A purse of 10 is below the 30 price.
			ColdAmmo(gold: 10);
			DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES = 10;
			var root = UIRoot();
			Achievements();
			var p = WeaponPanel();
			var cold = Weapon(p, "Cold", w => w.bLengDong = true);
			var bow = Weapon(p, "Crossbow", w => { w.bShouwNu = true; w.bIsNomalWeapon = true; });
			var refill = RefillButton(p);
			Frames();

			Click(cold);
			// With the cold weapon selected, the refill is refused for lack of gold.
			Click(refill);
			Click(bow);
			// Selecting the crossbow switches the ammo label to ∞.
			Assert.Equal("∞", p.ammo.text);
			Click(refill);
			Frames();

			// Each refused refill shows one notice, in click order.
			Assert.Equal(new[] { "No Gold！", "Crossbow ammo is unlimited！" }, Infos(root));
			Assert.Equal(10, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(3, AntiDataManager.LoadIntData("WD_COOL_AMMONOW"));
			// Neither attempt is counted, and the cold weapon keeps its 3 rounds.
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_AMMOBUYCOUNT"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

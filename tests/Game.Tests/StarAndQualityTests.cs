/*
 * Covers the weapon screen's two upgrades: adding a star for gold and raising quality for pieces.
 * The setup helpers save the weapon's stars, quality, pieces and gold, set the DefaultWeaponDatas
 * prices, build the panel and select a weapon by clicking it. Each test then clicks an upgrade
 * button and checks the saved data, the panel's labels and sprites, the spawned effects and the
 * popup messages collected by Infos. Refused upgrades must leave every saved value as it was.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StarAndQualityTests : WeaponScene
	{
		/// <summary>
		/// The add-star button gets the price label to read from, a popup prefab for refusals, and
		/// a Shake whose target is later checked for an iTween.
		/// </summary>
		static UIUpdateWeaponStart StarButton(Panel p) => Button<UIUpdateWeaponStart>("AddStar", s =>
		{
			s.objShowInfo = InfoPrefab();
			s.objNeedGold = p.buyStartGold.gameObject;
			Sound(s.gameObject);
			s.gameObject.AddComponent<Shake>().objTarget = new GameObject("UICamera");
		});

		/// <summary>The weapon screen with the Pistol (3 stars) selected, the add-star button and <paramref name="gold"/> in the purse.</summary>
		static (GameObject root, Panel p, UIUpdateWeaponStart star) PistolSelected(long gold)
		{
			var root = UIRoot();
			Achievements();
			var p = WeaponPanel();
			AntiDataManager.SaveIntData("WD_PISTOL_STARTS", 3);
			AntiDataManager.SaveLongData("UD_GOLD", gold);
			DefaultWeaponDatas.PISTOL_LEVELUP_STARTSBASEGOLD = 100;
			DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES = 10;
			// Clicking the pistol after Frames selects it, so the star button and the price label
			// act on the pistol.
			var pistol = Weapon(p, "Pistol", w => { w.bShouwQiang = true; w.bIsNomalWeapon = true; });
			var star = StarButton(p);
			Frames();
			Click(pistol);
			return (root, p, star);
		}

		[Fact]
		public void AddingAStarChargesTheShownPrice()
		{
			var (_, p, star) = PistolSelected(gold: 500);
			// 3 steps of +20 %: 100 -> 120 -> 144 -> 172.
			Assert.Equal("172", p.buyStartGold.text);

			Click(star);
			Frames();

			// 500 − 172 leaves 328. The new price is 172 × 1.2 = 206.4, shown as 206, so each step
			// is truncated before the next one is taken.
			Assert.Equal(328, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(4, AntiDataManager.LoadIntData("WD_PISTOL_STARTS"));
			Assert.Equal(4, p.stars.GetComponentsInChildren<UISprite>().Count(s => s.spriteName == "start1"));
			Assert.Equal("206", p.buyStartGold.text);
			Assert.Equal(p.stars.transform.GetChild(3).position, GameObject.Find("UpStartEfx(Clone)").transform.position);
			Assert.NotNull(star.GetComponent<Shake>().objTarget.GetComponent<iTween>());
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void NoStarIsAddedShortOfGoldOrPastSix()
		{
			var (root, _, star) = PistolSelected(gold: 100);

			// With 100 gold against a price of 172, the first click is refused. The second click
			// has the gold, but the pistol already has 6 stars, the cap.
			Click(star);
			AntiDataManager.SaveLongData("UD_GOLD", 5000);
			AntiDataManager.SaveIntData("WD_PISTOL_STARTS", 6);
			Click(star);
			Frames();

			Assert.Equal(new[] { "No Gold！", "Is the current quality of the highest star！" }, Infos(root));
			Assert.Equal(5000, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(6, AntiDataManager.LoadIntData("WD_PISTOL_STARTS"));
			Assert.Null(GameObject.Find("UpStartEfx(Clone)"));
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>The weapon screen: its list (every button carries UIWeaponLock) with the Crossbow selected, and the quality button.</summary>
		static (GameObject root, Panel p, UIUpdateWeaponQuality quality, UIWeaponSelect bow, UIWeaponSelect gattling) QualityScreen()
		{
			var root = UIRoot();
			Achievements();
			var p = WeaponPanel();
			DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES = 10;
			DefaultWeaponDatas.BOW_LEVELUP_STARTSBASEGOLD = 100;
			DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES = 10;
			AntiDataManager.SaveIntData("UD_HAVE_SHOUNU", 1);
			var list = new GameObject("WeaponList");
			var bow = Weapon(p, "Crossbow", w => { w.bShouwNu = true; w.bIsNomalWeapon = true; });
			// The Gattling's lock is set on the crossbow (bShouwNu), at quality level 2, with a
			// buy price of 600.
			Lock(bow, l => { });
			var gattling = Weapon(p, "Gattling", w => w.bJiaTeLin = true);
			Lock(gattling, l => { l.bShouwNu = true; l.nShouNuQUALITYLevel = 2; l.nBuyGold = 600; });
			// The quality button gets this list as objWeaponSelectParent; the later asserts on the
			// Gattling, one of its children, show that the upgrade reaches it.
			bow.transform.parent = list.transform;
			gattling.transform.parent = list.transform;
			var quality = Button<UIUpdateWeaponQuality>("QualityUp", q =>
			{
				q.objShowInfo = InfoPrefab();
				q.objWeaponSelectParent = list;
				q.objQualityUpEfx = Prefab<UIWidget>("QualityUpEfx").gameObject;
				Sound(q.gameObject);
				q.gameObject.AddComponent<Shake>();
			});
			Frames();
			Click(bow);
			return (root, p, quality, bow, gattling);
		}

		[Fact]
		public void UpgradingQualitySpendsPiecesResetsStarsAndUnlocksWhatWaitedOnIt()
		{
			AntiDataManager.SaveIntData("WD_BOW_QUALITY", 1);
			AntiDataManager.SaveIntData("WD_BOW_STARTS", 6);
			AntiDataManager.SaveIntData("WD_BOW_HAVEQUALITYPIECES", 13);
			var (_, p, quality, bow, gattling) = QualityScreen();
			Assert.NotNull(gattling.GetComponentInChildren<UIWeaponLockClick>());

			Click(quality);
			Frames();

			Assert.Equal(2, AntiDataManager.LoadIntData("WD_BOW_QUALITY"));
			Assert.Equal(0, AntiDataManager.LoadIntData("WD_BOW_STARTS"));
			// Six stars and 13 pieces against a cost of 10 allow the upgrade: 13 − 10 leaves 3
			// pieces, stars go back to 0, and quality 2 shows as the second of the five toggles.
			Assert.Equal(3, AntiDataManager.LoadIntData("WD_BOW_HAVEQUALITYPIECES"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_QUATILYUPCOUNT"));
			Assert.Equal(new[] { false, true, false, false, false }, p.quality.Select(t => t.value));
			Assert.Equal("weponQC2", bow.GetComponent<UISprite>().spriteName);
			Assert.All(p.stars.GetComponentsInChildren<UISprite>(), s => Assert.Equal("start0", s.spriteName));
			Assert.Equal("3/10", p.buyPieces.text);
			Assert.NotNull(bow.transform.Find("QualityUpEfx(Clone)"));
			// The Gattling waited on a green Crossbow: its lock is gone and it can be bought.
			Assert.Null(gattling.GetComponentInChildren<UIWeaponLockClick>());
			Assert.Equal(Code("Gattling"), gattling.GetComponentInChildren<UIWeaponBuy>().strWeaponType);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void QualityStaysWithoutSixStarsEnoughPiecesOrBelowTheTopTier()
		{
			AntiDataManager.SaveIntData("WD_BOW_QUALITY", 1);
			AntiDataManager.SaveIntData("WD_BOW_STARTS", 5);
			AntiDataManager.SaveIntData("WD_BOW_HAVEQUALITYPIECES", 9);
			var (root, _, quality, _, _) = QualityScreen();

			// Three refusals in a row, one per rule: first 5 stars, then 6 stars with 9 of 10
			// pieces, then quality 5, the top tier. The messages appear in that order.
			Click(quality);
			AntiDataManager.SaveIntData("WD_BOW_STARTS", 6);
			Click(quality);
			AntiDataManager.SaveIntData("WD_BOW_QUALITY", 5);
			Click(quality);
			Frames();

			Assert.Equal(new[] { "Please upgrade to 6 stars！", "Weapon fragmentation problem！", "Highest Quality！" }, Infos(root));
			Assert.Equal(5, AntiDataManager.LoadIntData("WD_BOW_QUALITY"));
			Assert.Equal(6, AntiDataManager.LoadIntData("WD_BOW_STARTS"));
			Assert.Equal(9, AntiDataManager.LoadIntData("WD_BOW_HAVEQUALITYPIECES"));
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_QUATILYUPCOUNT"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

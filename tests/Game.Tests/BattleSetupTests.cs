/*
 * Checks that a battle scene rebuilds the player's saved state. The first test saves a normal and
 * a special weapon with their stats. It builds the armed battle, checks the active weapon clone,
 * the derived RunDatas stats, the clip label and the slot depths, then clicks special slots. One
 * click switches weapons; the other, on an empty slot, brings a notice. The second test saves
 * defence, skill and stage levels, adds each loader with hidden target objects, and checks the
 * stats and which objects got turned on. Every save comes before the scene objects that read it.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BattleSetupTests : BattleScene
	{
		[Fact]
		public void TheSavedLoadoutIsBuiltWithItsStatsAndASlotClickSwitchesWeapons()
		{
			// Weapons are saved by code string, and the loader's clones are found below by that
			// same code plus "(Clone)".
			AntiDataManager.SaveStringData("UD_EQ_NOMALWEAPON", Code("Crossbow"));
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", Code("Gattling"));
			AntiDataManager.SaveIntData("WD_BOW_FIREPOWER", 10);
			AntiDataManager.SaveIntData("WD_BOW_UPFIREPOWERLEVEL", 2);
			AntiDataManager.SaveIntData("WD_BOW_FIRESPEED", 80);
			AntiDataManager.SaveIntData("WD_JIATELIN_FIREPOWER", 30);
			AntiDataManager.SaveIntData("WD_JIATELIN_RELOADTIME", 50);
			AntiDataManager.SaveIntData("WD_JIATELIN_UPRELOADTIMELEVEL", 1);
			AntiDataManager.SaveIntData("WD_JIATELIN_AMMOSMAX", 100);
			AntiDataManager.SaveIntData("WD_JIATELIN_AMMONOW", 50);
			// Left over from an earlier battle: the reset puts the normal slot back in use.
			RunDatas.N_NOWSPWEAPONINDEX = 2;
			var (root, clip, ammo, slots, load) = ArmedBattle();
			Frames();

			// Crossbow: 10 + 5 x level 2; speed 80 fires every 0.2 s; unlimited ammo.
			var crossbow = load.objBG.transform.Find(Code("Crossbow") + "(Clone)").gameObject;
			var gattling = load.objBG.transform.Find(Code("Gattling") + "(Clone)").gameObject;
			Assert.True(crossbow.activeSelf);
			Assert.False(gattling.activeSelf);
			Assert.Same(crossbow, RunDatas.OBJ_NOWWEAPON);
			Assert.Same(gattling, slots[1].objThisWeapon);
			// Slot 2 is empty because only UD_EQ_SPWEAPON1 was saved.
			Assert.Null(slots[2].objThisWeapon);
			Assert.Equal(20, RunDatas.F_WEAPONFIREPOWER);
			// The third argument compares after rounding to 4 decimal places, so float error in
			// the derived interval does not fail the test.
			Assert.Equal(0.2f, RunDatas.F_WEAPONFIRESPEED, 4);
			// -1 is the unlimited-ammo value, and the clip label shows ∞ for it.
			Assert.Equal(-1, RunDatas.F_WEAPONAMMO);
			Assert.Equal("Clip ∞", Text(clip.objClipNum));
			// The selected slot's sprite sits at depth 500; after the switch below, the deselected
			// slot drops to 19.
			Assert.Equal(500, slots[0].GetComponent<UISprite>().depth);

			Click(slots[1]);
			Assert.Equal(1, RunDatas.N_NOWSPWEAPONINDEX);
			Assert.False(crossbow.activeSelf);
			Assert.True(gattling.activeSelf);
			Assert.Same(gattling, RunDatas.OBJ_NOWWEAPON);
			// Gattling: its own power, reload time 50 + 10 x level 1 = 60 (0.4 s), ammo 50 of 100, a clip of 5.
			Assert.Equal(30, RunDatas.F_WEAPONFIREPOWER);
			Assert.Equal(0.4f, RunDatas.F_WEAPONRELOADSPEED, 4);
			// F_WEAPONAMMO holds the maximum (100) and F_WEAPONNOWAMMO the current count (50); the
			// bar shows their ratio, 50 / 100 = 0.5.
			Assert.Equal(100, RunDatas.F_WEAPONAMMO);
			Assert.Equal(50, RunDatas.F_WEAPONNOWAMMO);
			Assert.Equal(0.5f, ammo.value);
			Assert.Equal("Clip 5", Text(clip.objClipNum));
			Assert.Equal(500, slots[1].GetComponent<UISprite>().depth);
			Assert.Equal(19, slots[0].GetComponent<UISprite>().depth);

			// Clicking the empty slot only yields the unlock notice and leaves the gattling as the
			// current weapon.
			Click(slots[2]);
			Frames();
			Assert.Equal(new[] { "Try to upgrade unlock weapons bar！" }, Infos(root));
			Assert.Same(gattling, RunDatas.OBJ_NOWWEAPON);
			// Both tests end by requiring EngineRunner.Errors to be empty, so any error recorded
			// during the run fails them.
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void DefencesSkillsAndStageLooksFollowTheSavedLevels()
		{
			AntiDataManager.SaveIntData("UD_STAGE", 3);
			AntiDataManager.SaveIntData("DIANWANG_LEVEL", 3);
			AntiDataManager.SaveIntData("PAOTA_LEVEL", 3);
			AntiDataManager.SaveIntData("PAOTA_FIREPOWERLEVEL", 2);
			AntiDataManager.SaveIntData("ZHANSHI_LEVEL", 1);
			AntiDataManager.SaveIntData("ZHANSHI_FIRESPEEDLEVEL", 2);
			AntiDataManager.SaveIntData("DICI_LEVEL", 2);
			AntiDataManager.SaveIntData("LUZHANG_LEVEL", 1);
			AntiDataManager.SaveIntData("SD_CANGKULEVEL", 2);
			AntiDataManager.SaveIntData("SD_SHOULEILEVEL", 2);
			Battlefield();
			Achievements();
			DefenceTable();
			SupportTable();
			Add<SetGunLevel>(setup: s => { s.lGunTowerLever = 2; s.lRocklauncherLevel = 1; });

			Add<LoadDefenseDatas>();
			var looks = DefenceLooks();
			// Builds n inactive nodes named name plus index, so the assertions can tell which ones
			// a loader switched on.
			GameObject[] Hidden(string name, int n)
			{
				var set = new GameObject[n];
				for (int i = 0; i < n; i++) { set[i] = Node(name + i); set[i].SetActive(false); }
				return set;
			}
			var towers = Add<LoadTowers>(setup: t =>
			{
				t.objTowerGun1 = Hidden("Gun1-", 1); t.objTowerGun2 = Hidden("Gun2-", 1);
				t.objTowerRock1 = Hidden("Rock1-", 1); t.objTowerRock2 = Hidden("Rock2-", 1);
				t.objGuyongbing1 = Hidden("Soldier1-", 1); t.objGuyongbing2 = Hidden("Soldier2-", 1);
			});
			var guns = Add<GetLvSetGunTower>(setup: g => g.objGunLevelSort = Hidden("GunLevel", 3));
			Add<LoadSkillDatas>();
			var canuse = Efx("skillCanuse");
			// Creates a node called name with a child called name + "Lock" and returns the child;
			// the lock's parent is checked for a second child later.
			GameObject Lock(string name) => Node(name + "Lock", Node(name));
			var locks = Add<LoadLockState>(setup: l =>
			{
				l.objUILockCangku = Lock("Store"); l.objUILockShoulei = Lock("Grenade"); l.objUILockShanguang = Lock("Flash");
				l.objUILockRanshao = Lock("Fire"); l.objUILockPaoji = Lock("Barrage"); l.objUILockHedan = Lock("Nuke");
				l.objSkillCanuseEfx = canuse;
			});
			// The assertions expect UD_STAGE 3 to pick index 2 here and in the textures, the
			// cemetery.
			var backgrounds = new[] { Efx("Town"), Efx("Desert"), Efx("Cemetery"), Efx("Snow") };
			Add<LoadBGAnm>(setup: b => b.objBGAnm = backgrounds);
			// Four distinct textures, so Assert.Same can tell which index was picked; the quad and
			// the top mask share this one array.
			var textures = new[] { new Texture2D(4, 4), new Texture2D(4, 4), new Texture2D(4, 4), new Texture2D(4, 4) };
			var quad = Add<MeshRenderer>("BgQuad");
			quad.gameObject.AddComponent<LoadBgQuad>().txtBG = textures;
			var mask = Add<SpriteRenderer>("TopMask");
			mask.gameObject.AddComponent<LoadTopMask>().txtTopmask = textures;
			Frames();

			// Net 100 + 10 x 3; towers 20 + 5 x 2 at speed 80; soldiers at 50 + 10 x 2.
			Assert.Equal(130, RunDatas.F_DIANWANGPOWER);
			Assert.Equal(30, RunDatas.F_TOWERPOWER);
			Assert.Equal(80, RunDatas.F_TOWERFIRESPEED);
			Assert.Equal(10, RunDatas.F_GUYONGBINGPOWER);
			Assert.Equal(70, RunDatas.F_GUYONGBINGFIRESPEED);
			Assert.True(looks.objDianwang3State[0].activeSelf);
			// DICI_LEVEL 2 turns on the first two of the three states, LUZHANG_LEVEL 1 only the
			// first.
			Assert.Equal(new[] { true, true, false }, System.Array.ConvertAll(looks.objDici3State, g => g.activeSelf));
			Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(looks.objJiansudai3State, g => g.activeSelf));
			// Tower level 3: both gun groups and the first rocket group; soldier level 1: the first squad.
			Assert.True(towers.objTowerGun1[0].activeSelf && towers.objTowerGun2[0].activeSelf && towers.objTowerRock1[0].activeSelf);
			Assert.False(towers.objTowerRock2[0].activeSelf);
			Assert.True(towers.objGuyongbing1[0].activeSelf);
			Assert.False(towers.objGuyongbing2[0].activeSelf);
			Assert.Equal(new[] { true, true, false }, System.Array.ConvertAll(guns.objGunLevelSort, g => g.activeSelf));

			// Store 100 + 20 x 2, full; grenade 50 + 10 x 2, reload 10 - 1 x 2.
			Assert.Equal(140, RunDatas.F_CANGKUMAX);
			Assert.Equal(140, RunDatas.F_CANGKUNOW);
			Assert.Equal(70, RunDatas.F_SHOULEIPOWER);
			Assert.Equal(8, RunDatas.F_SHOULEIRELOADTIME);
			Assert.Equal(30, RunDatas.F_SHOULEINEEDCAPACITY);
			// Store and grenade have saved levels and are unlocked; objUILockHedan, with no saved
			// level, stays shown.
			Assert.False(locks.objUILockCangku.activeSelf);
			Assert.False(locks.objUILockShoulei.activeSelf);
			Assert.Equal(2, locks.objUILockShoulei.transform.parent.childCount);
			Assert.True(locks.objUILockHedan.activeSelf);
			Assert.Single(Clones("skillCanuse"));

			// Stage 3 (the cemetery): its background animation, texture and top mask.
			Assert.Single(Clones("Cemetery"));
			Assert.Empty(Clones("Town"));
			Assert.Same(textures[2], quad.material.GetTexture("_MainTex"));
			Assert.Same(textures[2], mask.sprite.texture);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

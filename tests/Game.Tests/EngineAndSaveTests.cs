/*
 * Tests the typed save store's add and load on missing keys, and that adding RunDatas resets its
 * battle statics.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SaveStoreTests : Scene
	{
		[Fact]
		public void TypedAddAndLoadStartFromZeroForMissingKeys()
		{
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_GOLD"));
			Assert.Equal("", AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"));
			// 5 + 7 = 12 on a key that started out missing.
			AntiDataManager.AddIntData("UD_GOLD", 5);
			AntiDataManager.AddIntData("UD_GOLD", 7);
			// 3000000000 exceeds int range, so it goes through the long add and load.
			AntiDataManager.AddLongData("UD_CONSUMPTIONGOLD", 3000000000L);
			AntiDataManager.AddFloatData("AchGold", 1.5f);
			Assert.Equal(12, AntiDataManager.LoadIntData("UD_GOLD"));
			Assert.Equal(3000000000L, AntiDataManager.LoadLongData("UD_CONSUMPTIONGOLD"));
			Assert.Equal(1.5f, AntiDataManager.LoadFloatData("AchGold"));
			// The store is typed: a value read as another type gives the default.
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_GOLD"));
		}

		[Fact]
		public void RunDatasAwakeResetsTheBattleFlags()
		{
			// Values set before RunDatas is added, so the reset has something to overwrite.
			RunDatas.B_GAMEOVER = true;
			RunDatas.F_WEAPONFIREPOWER = 99;
			AntiDataManager.SaveFloatData("UD_NOMUSIC", 1);
			Add<RunDatas>();
			Assert.False(RunDatas.B_GAMEOVER);
			Assert.Equal(-1, RunDatas.F_WEAPONFIREPOWER);
			Assert.True(RunDatas.B_ISMUSIC);
		}
	}
}

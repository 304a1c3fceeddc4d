using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class EnemyWavesTests : BattleScene
	{
		/// <summary>
		/// A stage 1 battle at game level <paramref name="level"/>: the spawner with ten lanes at x = 12
		/// (off screen to the right), y -4.5..4.5, the stage's two kinds of enemy, two bosses and the boss
		/// warning; progress bar beside it. Singles every <paramref name="single"/> s, formations every
		/// <paramref name="lineup"/> s.
		/// </summary>
		static (CreateEnemys spawner, UISlider progress) Waves(int level, float single, float lineup)
		{
			AntiDataManager.SaveIntData("UD_STAGE", 1);
			AntiDataManager.SaveIntData("UD_GAMELEVEL", level);
			Battlefield();
			var lanes = Enumerable.Range(0, 10).Select(i => Node("Lane" + i, null, new Vector3(12, 4.5f - i, 0))).ToArray();
			// Levels up to 20 draw from the first kind, up to 50 from the first two.
			var kinds = new[] { EnemyPrefab(health: 100, power: 10, speed: 1, levelHealth: 4), EnemyPrefab(health: 100, power: 10, speed: 1, levelHealth: 4, name: "Runner") };
			var boss = EnemyPrefab(health: 1000, power: 20, speed: 1, boss: true, name: "Boss");
			var spawner = Add<CreateEnemys>(setup: c =>
			{
				c.enemyStartPos = lanes;
				c.stage1enemys = kinds;
				c.boss = new[] { boss, boss };
				c.objBossComeEfx = Efx("BossComes");
				c.CreateEnemyTimemin = c.CreateEnemyTimemax = single;
				c.CreateLineupEnemyTimemin = c.CreateLineupEnemyTimemax = lineup;
			});
			var bar = Node<UISlider>("EnemyProgress");
			Add<UIGameEnemyPrg>(setup: p => p.objEnemyPrg = bar.gameObject);
			return (spawner, bar);
		}

		[Fact]
		public void StartSpawnsSinglesAndFormationsUntilTheProgressBarRunsOut()
		{
			var (_, progress) = Waves(level: 22, single: 5, lineup: 20);
			var start = Add<GameStart>("StartButton");
			Frames();
			EngineRunner.Run(10);
			Assert.Empty(RunDatas.LST_ENEMYS);

			start.StartGames();
			Assert.True(RunDatas.B_GAMESTART);
			EngineRunner.Run(5.5f);
			// Level 22 (no boss level): 90 s of waves; one single after 5 s.
			Assert.Single(RunDatas.LST_ENEMYS);
			Assert.InRange(progress.value, 0.93f, 0.95f);
			// 4 health a level (100 -> 188) and 2 % fire power a level (10 -> 14.4).
			Assert.Equal(188, Health(RunDatas.LST_ENEMYS[0]));
			Assert.Equal(14.4f, Body(RunDatas.LST_ENEMYS[0]).GetComponent<EnemysDatas>().fBaseFirePower, 3);
			EngineRunner.Run(15.5f);
			// At 21 s: four singles and a formation of four.
			Assert.Equal(8, RunDatas.LST_ENEMYS.Count);

			EngineRunner.Run(70, 0.1f);
			Assert.False(RunDatas.B_CREATEENEMYS);
			Assert.False(RunDatas.B_STARTCREATEENEMY);
			Assert.Equal(0, progress.value);
			int count = RunDatas.LST_ENEMYS.Count;
			EngineRunner.Run(20, 0.1f);
			Assert.Equal(count, RunDatas.LST_ENEMYS.Count);
			Assert.Empty(Clones("BossComes"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ABossLevelSendsItsBossInTheLastTenthWithOneWarning()
		{
			Waves(level: 10, single: 5, lineup: 20);
			Add<GameStart>("StartButton").StartGames();
			// Level 10: 70 s of waves; singles until 63 s.
			EngineRunner.Run(62, 0.1f);
			Assert.Equal(12, RunDatas.LST_ENEMYS.Count);
			Assert.DoesNotContain(RunDatas.LST_ENEMYS, e => e.name == "Boss(Clone)");

			EngineRunner.Run(10, 0.1f);
			var boss = Assert.Single(RunDatas.LST_ENEMYS, e => e.name == "Boss(Clone)");
			Assert.Equal(13, RunDatas.LST_ENEMYS.Count);
			Assert.Equal(0, RunDatas.L_MAXBOSSNUM);
			Assert.Single(Clones("BossComes"));
			// A boss gains 10 % fire power a level: 20 -> 40.
			Assert.Equal(40, Body(boss).GetComponent<EnemysDatas>().fBaseFirePower);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

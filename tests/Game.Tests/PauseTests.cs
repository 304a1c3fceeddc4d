/*
 * Tests the battle's pause: Escape shows the quit prompt under the UI root and stops time, and the
 * prompt's cancel button restores time and removes the prompt. A walking enemy proves both,
 * standing still while paused and moving left again afterwards.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PauseTests : BattleScene
	{
		[Fact]
		public void EscapePausesWithTheQuitPromptAndCancelResumes()
		{
			var root = Battlefield();
			// The quit prompt: its cancel button resumes the game and closes the prompt.
			var prompt = Efx("QuitPrompt");
			var cancel = Node<CancelQuitGameApp>("Cancel", prompt);
			cancel.gameObject.AddComponent<UICloseUI>().objCloseUI = prompt;
			Add<ExitApp>(setup: e => e.objExitGameUI = prompt);
			var walker = Body(Enemy(EnemyPrefab(speed: 1), 5));
			EngineRunner.Run(1);

			Input.SetKey(KeyCode.Escape, true);
			Frames(3);
			Input.SetKey(KeyCode.Escape, false);
			var shown = Assert.Single(Clones("QuitPrompt"));
			Assert.Same(root.transform, shown.transform.parent);
			Assert.Equal(0, Time.timeScale);
			// The x before a paused second; an unchanged x shows that movement stopped.
			float x = walker.transform.position.x;
			EngineRunner.Run(1);
			Assert.Equal(x, walker.transform.position.x);

			Click(shown.GetComponentInChildren<CancelQuitGameApp>());
			Frames();
			Assert.Equal(1, Time.timeScale);
			Assert.Empty(Clones("QuitPrompt"));
			EngineRunner.Run(1);
			Assert.True(walker.transform.position.x < x);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

/*
 * Drives the menu's music and sound buttons and the stage and boss music components through frames
 * and clicks. It then checks the saved flags in AntiDataManager, the RunDatas switches, the button
 * sprite, and which objects tagged "Music" or "AudioNoloop" exist. Playing reads those tags by
 * object name, so a clip counts as playing for as long as its object lives. Each test ends by
 * checking that the engine logged no errors.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SoundTests : MenuScene
	{
		static string[] Playing(string tag) => GameObject.FindGameObjectsWithTag(tag).Select(g => g.name).ToArray();

		/// <summary>
		/// The clips are listed in stage order: UD_STAGE 1 picks "city" and UD_STAGE 2 picks
		/// "factory", as the tests show.
		/// </summary>
		static void StageMusic() => Add<LoadBGM>("BGM", b => Sound(b.gameObject, "city", "factory", "cemetery", "jungle"));

		static UIAudioController Button(bool music)
		{
			// One controller type serves both buttons, and exactly one of bMusic and bSound is
			// set, so a click toggles either music or sound.
			var button = Add<UIAudioController>(music ? "MusicButton" : "SoundButton", b => { b.bMusic = music; b.bSound = !music; });
			button.gameObject.AddComponent<UISprite>();
			Sound(button.gameObject, "menu");
			return button;
		}

		[Fact]
		public void MusicButtonStopsTheMusicAndStartsItAgain()
		{
			// Here 1 stands for on: the first click saves 0 and clears B_ISMUSIC.
			AntiDataManager.SaveFloatData("UD_NOMUSIC", 1);
			AntiDataManager.SaveIntData("UD_STAGE", 2);
			Add<Camera>("Main Camera", c => Sound(c.gameObject, "menu"), "MainCamera");
			var button = Button(music: true);
			StageMusic();
			Frames();
			Assert.Equal("btnMusic", button.GetComponent<UISprite>().spriteName);
			Assert.Equal(new[] { "Music: factory" }, Playing("Music"));

			Click(button);
			Frames();
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_NOMUSIC"));
			Assert.False(RunDatas.B_ISMUSIC);
			Assert.Equal("btnMusic1", button.GetComponent<UISprite>().spriteName);
			Assert.Empty(Playing("Music"));

			Click(button);
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_NOMUSIC"));
			Assert.True(RunDatas.B_ISMUSIC);
			Assert.Equal("btnMusic", button.GetComponent<UISprite>().spriteName);
			// Turning music back on starts the looping "menu" clip, not the stage's "factory".
			Assert.Equal(new[] { "Music: menu" }, Playing("Music"));
			Assert.True(GameObject.Find("Music: menu").GetComponent<AudioSource>().loop);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void SoundButtonSilencesAndRestoresSounds()
		{
			AntiDataManager.SaveFloatData("UD_NOSOUND", 1);
			var button = Button(music: false);
			Frames();

			Click(button);
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_NOSOUND"));
			Assert.False(RunDatas.B_ISSOUND);
			Assert.Equal("btnMusic1", button.GetComponent<UISprite>().spriteName);
			Assert.Empty(Playing("AudioNoloop"));

			// Turning sound on plays the click once; it is gone when the clip ends.
			Click(button);
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_NOSOUND"));
			Assert.True(RunDatas.B_ISSOUND);
			Assert.Equal(new[] { "AudioNoloop: click" }, Playing("AudioNoloop"));
			EngineRunner.Run(1.1f);
			Assert.Empty(Playing("AudioNoloop"));
			Assert.Empty(EngineRunner.Errors);
		}

		static BossShowChangeMusic Boss() => Add<BossShowChangeMusic>("Boss", b => Sound(b.gameObject, "city"));

		[Fact]
		public void BossMusicStopsTheStageMusicAndRestartsItWhenTheBossGoes()
		{
			AntiDataManager.SaveIntData("UD_STAGE", 1);
			RunDatas.B_ISMUSIC = true;
			StageMusic();
			Frames();
			Assert.Equal(new[] { "Music: city" }, Playing("Music"));
			var boss = Boss();
			Frames();
			Assert.Empty(Playing("Music"));

			// Destroying the boss is what brings the stage's "city" music back.
			Object.Destroy(boss.gameObject);
			Frames();
			Assert.Equal(new[] { "Music: city" }, Playing("Music"));

			// With music off, neither the stage nor the boss starts any.
			RunDatas.B_ISMUSIC = false;
			EngineRunner.Reset();
			StageMusic();
			boss = Boss();
			Frames();
			Object.Destroy(boss.gameObject);
			Frames();
			Assert.Empty(Playing("Music"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}

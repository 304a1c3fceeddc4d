// The start: does what the engine does on launch, and no more. It creates the objects the first scene
// holds, lets the stand-in engine run them frame by frame, and prints what the game's code set.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
		PlayerPrefs.FilePath = "save/playerprefs.txt";
		var data = new GameObject("Datas");
		data.AddComponent<RunDatas>();
		data.AddComponent<LoadGameDatas>();
		EngineRunner.Step();
		Console.WriteLine("level " + RunDatas.L_GAMELEVEL + ", game over " + RunDatas.B_GAMEOVER + ", wall " + RunDatas.F_WALLHEALT);
	}
}

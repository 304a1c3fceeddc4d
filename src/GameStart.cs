/*
 * Start button handler that sets the flags CheckGameOver waits on.
 */
using UnityEngine;

/// <summary>
/// 游戏开始 挂在开始按钮上
/// </summary>
public class GameStart : MonoBehaviour
{
    public void StartGames()
    {
        RunDatas.B_STARTCREATEENEMY = true;
        RunDatas.B_GAMESTART = true;
	}
}

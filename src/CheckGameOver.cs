/*
 * Watches the shared RunDatas flags every frame and ends the round with either a win panel or a
 * loss panel. Update schedules GameOver two seconds after spawning has stopped and LST_ENEMYS is
 * empty, and calls it at once when B_GAMEOVER is set. GameOver destroys the objects tagged
 * Weapons, Music and MainUI, adds the chosen panel under the NGUI root, and sets Time.timeScale to
 * 0.
 */
using UnityEngine;

/// <summary>
/// 检测游戏是否结束的脚本
/// </summary>

public class CheckGameOver : MonoBehaviour
{
    //创建显示游戏失败的界面 和 成功的界面
    public GameObject objGameLostUI, objGameCompleteUI;
	private bool addWallnoHealt;
	private bool bWaitToGameOver;
    void Start()
    {
    }

    void Update()
    {
		//怪物已被消灭完毕,并且游戏已经开始
        if (!RunDatas.B_STARTCREATEENEMY && RunDatas.B_GAMESTART
            && RunDatas.LST_ENEMYS.Count <= 0)//没有需要创建的怪物,已经开始游戏 ,怪物已死完 
        {
            // While this condition holds, the line runs every frame, so several delayed calls can
            // be queued; the B_GAMEOVERUIISCREATE check in GameOver lets only the first one act.
            Invoke("GameOver", 2f);
        }

		if(RunDatas.B_GAMEOVER){
			GameOver();
		}
    }

    private void GameOver()//游戏结束
    {
        //赢了
        if (!RunDatas.B_GAMEOVERUIISCREATE && !RunDatas.B_WALLDEAD)
        {
			// The win path runs whenever the wall is not dead, whether or not B_GAMEOVER is set.
			// Setting B_GAMEOVERUIISCREATE below also keeps the loss branch from running in the
			// same call.
			GameObject[] weaponTime=GameObject.FindGameObjectsWithTag("Weapons");
			foreach(GameObject mw in weaponTime){
				Destroy(mw);
			}
			GameObject[] rebgm=GameObject.FindGameObjectsWithTag("Music");
			foreach(GameObject mr in rebgm){
				Destroy(mr);
			}
			GameObject[] repanel=GameObject.FindGameObjectsWithTag("MainUI");
			foreach(GameObject ml in repanel){
				Destroy(ml);
			}
			RunDatas.B_GAMEOVERUIISCREATE = true;

			AntiDataManager.AddIntData("UD_GAMELEVEL", 1);
			AntiDataManager.SaveFloatData ("UD_ACHMANYRIVERSTOCORSS", 0);
			NGUITools.AddChild(UIGetRoot.objUIRoot, objGameCompleteUI);
			if (RunDatas.F_WALLHEALT >= 1) {//阈值不精确
				AntiDataManager.AddFloatData ("UD_NOMINUSWALLBLOOD", 1f);
			} else {
				AntiDataManager.AddFloatData ("UD_NOMINUSWALLBLOOD", 0f);
			}

			// Only stage choices 1 to 4 add to a per-stage counter; any other value records no
			// stage progress.
			if (RunDatas.N_STAGECHOOSE == 1) {
				AntiDataManager.AddIntData ("UD_STAGE1LEVEL", 1);
			}
			if (RunDatas.N_STAGECHOOSE == 2) {
				AntiDataManager.AddIntData ("UD_STAGE2LEVEL", 1);
			}
			if (RunDatas.N_STAGECHOOSE == 3) {
				AntiDataManager.AddIntData ("UD_STAGE3LEVEL", 1);
			}
			if (RunDatas.N_STAGECHOOSE == 4) {
				AntiDataManager.AddIntData ("UD_STAGE4LEVEL", 1);
			}

            Time.timeScale = 0;
        }

        //输了
		if (RunDatas.B_GAMEOVER && !RunDatas.B_GAMEOVERUIISCREATE && RunDatas.B_WALLDEAD) {

			GameObject[] weaponTime=GameObject.FindGameObjectsWithTag("Weapons");
			foreach(GameObject mw in weaponTime){
				Destroy(mw);
			}
			GameObject[] rebgm=GameObject.FindGameObjectsWithTag("Music");
			foreach(GameObject mr in rebgm){
				Destroy(mr);
			}
			GameObject[] repanel=GameObject.FindGameObjectsWithTag("MainUI");
			foreach(GameObject ml in repanel){
				Destroy(ml);
			}

			RunDatas.B_GAMEOVERUIISCREATE = true;
            NGUITools.AddChild(UIGetRoot.objUIRoot, objGameLostUI);
            Time.timeScale = 0;
        }
	}
}

/*
 * Runs a per-level countdown that drives the enemy-spawn flags in RunDatas and fills a UISlider
 * progress bar. Start picks the countdown length from RunDatas.L_GAMELEVEL and schedules
 * GameTimeRun every 0.1 seconds. The timer only advances while RunDatas.B_STARTCREATEENEMY is
 * true. When it reaches zero, both spawn flags are cleared and the repeating call stops.
 */
using UnityEngine;

public class UIGameEnemyPrg : MonoBehaviour
{
    public GameObject objEnemyPrg;
    private float fPrgTimeCount = 180;

    private float fPrgMax = 180;

    void Start()
    {
        //设置每关敌人数量触发时间
        if (RunDatas.L_GAMELEVEL <= 10)
        {
            // Ten-level bands set the countdown in seconds, from 70 for levels up to 10 to 180
            // above 80, and levels 61-80 share 160. fPrgMax keeps the starting value so the slider
            // can show the fraction left.
            fPrgTimeCount = 70;
            fPrgMax = 70;
        }
        else if (RunDatas.L_GAMELEVEL <= 20)
        {
            fPrgTimeCount = 80;
            fPrgMax = 80;
        }
        else if (RunDatas.L_GAMELEVEL <= 30)
        {
            fPrgTimeCount = 90;
            fPrgMax = 90;
        }
        else if (RunDatas.L_GAMELEVEL <= 40)
        {
            fPrgTimeCount = 100;
            fPrgMax = 100;
        }
        else if (RunDatas.L_GAMELEVEL <= 50)
        {
            fPrgTimeCount = 120;
            fPrgMax = 120;
        }
        else if (RunDatas.L_GAMELEVEL <= 60)
        {
            fPrgTimeCount = 140;
            fPrgMax = 140;
        }
        else if (RunDatas.L_GAMELEVEL <= 70)
        {
            fPrgTimeCount = 160;
            fPrgMax = 160;
        }
        else if (RunDatas.L_GAMELEVEL <= 80)
        {
            fPrgTimeCount = 160;
            fPrgMax = 160;
        }
        else
        {
            fPrgTimeCount = 180;
            fPrgMax = 180;
        }
        // The first tick runs at once, and each tick takes 0.1 off, so 70 means about 700 ticks,
        // roughly 70 seconds of scaled game time.
        InvokeRepeating("GameTimeRun", 0.0F, 0.1f);
    }

    void GameTimeRun()
    {
        if (RunDatas.B_STARTCREATEENEMY)
        {
            // Repeated 0.1 float steps build up rounding, so the clamp to 0 below stops the slider
            // from going negative.
            fPrgTimeCount -= 0.1f;
            if (fPrgTimeCount <= 0)
            {
                fPrgTimeCount = 0;

                //当左上方关卡进度条进度条结束时候，这两个为false
                RunDatas.B_CREATEENEMYS = false;
                RunDatas.B_STARTCREATEENEMY = false;
                objEnemyPrg.GetComponent<UISlider>().value =0;

                CancelInvoke("GameTimeRun");
            }
            else
            {
                // While time remains, this flag is set again on every tick.
                RunDatas.B_CREATEENEMYS = true;
            }
            // On the last tick this still runs and writes 0 / fPrgMax = 0. F_GAMERUNPRG copies the
            // fraction, for example 35 / 70 = 0.5.
            objEnemyPrg.GetComponent<UISlider>().value = fPrgTimeCount / fPrgMax;
            RunDatas.F_GAMERUNPRG = objEnemyPrg.GetComponent<UISlider>().value;
        }
    }
}

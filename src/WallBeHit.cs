/*
 * Tracks wall and electric net health for a battle. Once per frame in LateUpdate it applies the
 * hit powers gathered in RunDatas.LST_F_ENEMYHITWALLPOWER, and it raises the game over flags when
 * the wall reaches zero. A built net absorbs every hit until its health is gone, and only then
 * does damage reach the wall. The health bars, labels and LoadDefenseState appearance stages are
 * all refreshed from the same health ratios.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections.Generic;

public class WallBehit : MonoBehaviour
{

    public GameObject objWallHealtPrg; //ui血條
    public GameObject objWallHealtText;
    public GameObject objDianwangHealtPrg; //ui血條
    public GameObject objDianwangHealtText;
    public LoadDefenseState cLoadDefState;

    private int nWallHealtMax; //城牆最大血
    private int nWallHealtNow; //目前城牆血
    private int nDianwangLevel; // 電網等級
    private int nDianwangHealtMax; //電網最大血
    private int nDianwangHealtNow; //電網目前血

    // Use this for initialization
    void Start()
    {
        //設置城牆、電網血量
        RunDatas.LST_F_ENEMYHITWALLPOWER = new List<float>();
        // Max health grows linearly with wall level, e.g. level 2 gives WALL_HEALT + 2 *
        // WALL_HEALTADDNUM.
        nWallHealtMax = AntiDataManager.LoadIntData("WALL_LEVEL") * DefenseDatas.WALL_HEALTADDNUM + DefenseDatas.WALL_HEALT;
        //城牆血量加成
        int nWallAddLV = (int)AchievementDatas.m_cAchWallhealt.fAchWallHealtLV;
        // Each achievement level adds 5% of the max, truncated, so a max of 1000 at level 3
        // becomes 1000 + (int)(1000 * 0.15) = 1150.
        if (nWallAddLV >= 1)
        {
            nWallHealtMax += (int)(nWallHealtMax * (0.05f * nWallAddLV));
        }
        nWallHealtNow = nWallHealtMax;
        objWallHealtPrg.GetComponent<UISlider>().value = 1;
        objWallHealtText.GetComponent<UILabel>().text = nWallHealtNow.ToString();
        nDianwangLevel = AntiDataManager.LoadIntData("DIANWANG_LEVEL");
        if (nDianwangLevel > 0)
        {
            nDianwangHealtMax = nDianwangLevel * DefenseDatas.DIANWANG_HEALTADDNUM + DefenseDatas.DIANWANG_HEALT;
            nDianwangHealtNow = nDianwangHealtMax;
            // With a net built only the net's number is shown, and the wall label comes back once
            // the net is gone.
            objWallHealtText.SetActive(false);
            objDianwangHealtPrg.GetComponent<UISlider>().value = 1;
            objDianwangHealtText.GetComponent<UILabel>().text = nDianwangHealtNow.ToString();
        }
        else
        {
            objDianwangHealtPrg.GetComponent<UISlider>().value = 0;
            objDianwangHealtText.GetComponent<UILabel>().text = string.Empty;
            // Zero net health makes LateUpdate send every hit straight to the wall, which also
            // keeps the ratio code away from the zero max.
            nDianwangHealtMax = 0;
            nDianwangHealtNow = 0;
        }



    }

    void LateUpdate()
    {
        // After game over the shake tween is stopped and queued hits are left unprocessed. A
        // missing Shake or iTween is ignored.
        if (RunDatas.B_GAMEOVER)
        {
            try
            {
                GetComponent<Shake>().objTarget.GetComponent<iTween>().enabled = false;  //停止搖擺
            }
            catch (System.Exception e)
            {

            }

            return;
        }
        // Hits are applied in queue order, and a hit that takes the net below zero does not carry
        // its remainder into the wall.
        if (RunDatas.LST_F_ENEMYHITWALLPOWER.Count>0)
        {
            for (int i = 0; i < RunDatas.LST_F_ENEMYHITWALLPOWER.Count; i++)
            {
                //電網計算
                if (nDianwangHealtNow > 0)
                {
                    nDianwangHealtNow -= (int)RunDatas.LST_F_ENEMYHITWALLPOWER[i];
                    objDianwangHealtPrg.GetComponent<UISlider>().value = (float)nDianwangHealtNow / (float)nDianwangHealtMax;
                    objDianwangHealtText.GetComponent<UILabel>().text = nDianwangHealtNow.ToString();
                    if (nDianwangHealtNow <= 0)
                    {
                        nDianwangHealtNow = 0;
                    }

                    //更新電網外觀層次
                    if (((float)nDianwangHealtNow / (float)nDianwangHealtMax) > 0.5f && ((float)nDianwangHealtNow / (float)nDianwangHealtMax) <= 0.75f)
                    {
                        cLoadDefState.LoadDianwangState(0); //載入電網2層外觀
                    }
                    else if (((float)nDianwangHealtNow / (float)nDianwangHealtMax) > 0.25f && ((float)nDianwangHealtNow / (float)nDianwangHealtMax) <= 0.5f)
                    {
                        cLoadDefState.LoadDianwangState(1); //載入電網3層外觀
                    }
                    else if (((float)nDianwangHealtNow / (float)nDianwangHealtMax) <= 0.25f)
                    {
                        cLoadDefState.LoadDianwangState(2); //載入電網4層外觀
                    }

                }
                else
                {
                    //城牆計算
                    if (objWallHealtText.activeSelf == false)
                    {
                        objWallHealtText.SetActive(true);
                        objDianwangHealtText.SetActive(false);
                    }
                    if (!RunDatas.B_GAMEOVER) //如果不是GAMEOVER才會扣城牆血
                    {
                        // Every wall hit shakes once and subtracts its power, truncated to int.
                        GetComponent<Shake>().TargetShake();  //搖擺攝影機
                        nWallHealtNow -= (int)RunDatas.LST_F_ENEMYHITWALLPOWER[i];
                        RunDatas.F_WALLHEALT = 0;
                    }
                }

              
                
            }
            // Clearing after the loop means each queued hit is counted once.
            RunDatas.LST_F_ENEMYHITWALLPOWER.Clear();
            if (nWallHealtNow<= 0)
            {
                nWallHealtNow = 0;
            }

            //更新城牆外觀層次
            if (((float)nWallHealtNow / (float)nWallHealtMax) > 0.5f && ((float)nWallHealtNow / (float)nWallHealtMax) <= 0.75f)
            {
                cLoadDefState.LoadWallState(0); //載入城牆2層外觀
            }
            else if (((float)nWallHealtNow / (float)nWallHealtMax) > 0.25f && ((float)nWallHealtNow / (float)nWallHealtMax) <= 0.5f)
            {
                cLoadDefState.LoadWallState(1); //載入城牆3層外觀
            }
            else if (((float)nWallHealtNow / (float)nWallHealtMax) <= 0.25f)
            {
                cLoadDefState.LoadWallState(2); //載入城牆4層外觀
            }


            objWallHealtPrg.GetComponent<UISlider>().value = (float)nWallHealtNow / (float)nWallHealtMax; //更新showui
            objWallHealtText.GetComponent<UILabel>().text = nWallHealtNow.ToString();
        }
      
        // Setting B_GAMEOVER here makes every later LateUpdate return early, so the flags are
        // raised once.
        if (nWallHealtNow<=0 && !RunDatas.B_GAMEOVER)
        {
            RunDatas.B_WALLDEAD = true;
            RunDatas.B_GAMEOVER = true;

        }
    }
}

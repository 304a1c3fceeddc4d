/*
 * Turns on the visual stages of each built defense at scene start. WallBehit uses it to swap the
 * electric net and wall appearance as their health drops. Each array holds one object per stage,
 * and the switch methods expect at least three entries.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class LoadDefenseState : MonoBehaviour
{
    public GameObject[] objWall3State;
    public GameObject[] objDianwang3State;
    public GameObject[] objJiansudai3State;
    public GameObject[] objDici3State;


    // Use this for initialization
    void Start()
    {
        if (AntiDataManager.LoadIntData("DIANWANG_LEVEL") > 0)
        {
            objDianwang3State[0].SetActive(true);
        }
        // For the spikes and the roadblock, level n turns on the first n objects. A level outside
        // 1 to 3 turns on none, and level 3 needs three entries.
        if (AntiDataManager.LoadIntData("DICI_LEVEL") == 1)
        {
            objDici3State[0].SetActive(true);
        }
        if (AntiDataManager.LoadIntData("DICI_LEVEL") == 2)
        {
            objDici3State[0].SetActive(true);
            objDici3State[1].SetActive(true);
        }
        if (AntiDataManager.LoadIntData("DICI_LEVEL") == 3)
        {
            objDici3State[0].SetActive(true);
            objDici3State[1].SetActive(true);
            objDici3State[2].SetActive(true);
        }

        if (AntiDataManager.LoadIntData("LUZHANG_LEVEL") == 1)
        {
            objJiansudai3State[0].SetActive(true);
        }
        if (AntiDataManager.LoadIntData("LUZHANG_LEVEL") == 2)
        {
            objJiansudai3State[0].SetActive(true);
            objJiansudai3State[1].SetActive(true);
        }
        if (AntiDataManager.LoadIntData("LUZHANG_LEVEL") == 3)
        {
            objJiansudai3State[0].SetActive(true);
            objJiansudai3State[1].SetActive(true);
            objJiansudai3State[2].SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Hides every stage, then shows only the one for nState 0 to 2, and any other value leaves all
    /// of them hidden. WallBehit passes 0 at or below three quarters health, 1 at or below half and
    /// 2 at or below a quarter.
    /// </summary>
    public void LoadDianwangState(int nState)
    {
        for (int i = 0; i < objDianwang3State.Length; i++)
        {
            objDianwang3State[i].SetActive(false);
        }

        if (nState == 0)
        {
            objDianwang3State[0].SetActive(true);
        }
        if (nState == 1)
        {
            objDianwang3State[1].SetActive(true);
        }
        if (nState == 2)
        {
            objDianwang3State[2].SetActive(true);
        }
    }

    /// <summary>
    /// Same hide-then-show rule for the wall stages, driven by the wall's health ratio in
    /// WallBehit.
    /// </summary>
    public void LoadWallState(int nState)
    {
        for (int i = 0; i < objWall3State.Length; i++)
        {
            objWall3State[i].SetActive(false);
        }

        if (nState == 0)
        {
            objWall3State[0].SetActive(true);
        }
        if (nState == 1)
        {
            objWall3State[1].SetActive(true);
        }
        if (nState == 2)
        {
            objWall3State[2].SetActive(true);
        }
    }

	
}

/*
 * Flies a dropped item to vecTarget with iTween over half a second. Depending on which start
 * method ran, it grants a reward when the object is destroyed. The diamond path adds one saved
 * diamond and refreshes and pulses every DiamondUI. The warehouse path adds a quarter of the
 * maximum warehouse, spawns an effect and refreshes the warehouse bar. MoveEndShowPorpitem spawns
 * a display at the target that carries this item's sprite texture.
 */
using UnityEngine;

public class PorpMoveTo : MonoBehaviour {
    public Vector3 vecTarget;       //道具移动终点
    public GameObject ShowPorpitem;
    public GameObject objWeaponSprite;

    private bool bDiamond;  //是否是钻石道具
    public GameObject objEfxCangkuadd;  //仓库增加效果
    private bool bCangku;   //是否是仓库道具
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    //开始飞向目的地
    public void PorpStartMove()
    {
        // The plain move sets no reward flag, so OnDestroy grants nothing for it.
        iTween.MoveTo(this.gameObject, iTween.Hash("position", vecTarget, "time", 0.5f, "easetype", "linear"));
    }

    //开始飞向目的地 - 钻石
    public void PorpStartMoveDiamond()
    {
        bDiamond = true;
        try
        {
            // Detaches MoveEndShowPorpitem from the TweenScale finish list so this item does not
            // spawn the display; any exception, such as a missing TweenScale, is swallowed.
            GetComponent<TweenScale>().RemoveOnFinished(new EventDelegate(MoveEndShowPorpitem));
        }
        catch (System.Exception)
        {
        }

        iTween.MoveTo(this.gameObject, iTween.Hash("position", vecTarget, "time", 0.5f, "easetype", "linear"));
    }

    //开始飞向目的地 - 仓库
    public void PorpStartMoveCangku()
    {
        bCangku = true;
        try
        {
            GetComponent<TweenScale>().RemoveOnFinished(new EventDelegate(MoveEndShowPorpitem));
        }
        catch (System.Exception)
        {
        }

        iTween.MoveTo(this.gameObject, iTween.Hash("position", vecTarget, "time", 0.5f, "easetype", "linear"));
    }


    //销毁时显示对应效果
    void OnDestroy()
    {
        //如果是钻石道具
        if (bDiamond)
        {
            // Rewards are granted in OnDestroy, so they fire whenever the object is destroyed, not
            // when the move itself ends.
            ShowDiamondScale();
        }

        //仓库
        if (bCangku)
        {
            ShowCangkuaddEfx();
        }
    }

    /// <summary>
    /// 显示仓库增加效果
    /// </summary>
    private void ShowCangkuaddEfx()
    {
        //仓库增加25%
        RunDatas.F_CANGKUNOW += RunDatas.F_CANGKUMAX / 4;

        //超次上限重设上限
        if (RunDatas.F_CANGKUNOW >= RunDatas.F_CANGKUMAX)
        {
            // This is the clamp: with a maximum of 200, 180 plus 50 would be 230, so it is set
            // back to 200.
            RunDatas.F_CANGKUNOW = RunDatas.F_CANGKUMAX;
        }

        //创建效果
        NGUITools.AddChild(UIGetRoot.objUIRoot, objEfxCangkuadd);

        //设置仓库进度
        GameObject.FindGameObjectWithTag("SkillCangku").GetComponent<UISkillCangku>().SetCangkuPrg();
    }

    /// <summary>
    /// 显示钻石缩放
    /// </summary>
    private void ShowDiamondScale()
    {
        // Adds one diamond to the saved total before the UI objects reload it.
        AntiDataManager.AddLongData("UD_DIAMOND", 1);
        //设置钻石
        GameObject[] objs = GameObject.FindGameObjectsWithTag("DiamondUI");
        foreach (var item in objs)
        {
            item.SendMessage("LoadDiamond");
            try
            {
                // Failures such as a parent without TweenScale are ignored per item, so the
                // remaining DiamondUI objects still update.
                item.transform.parent.GetComponent<TweenScale>().enabled = true;
                item.transform.parent.GetComponent<TweenScale>().PlayForward();
            }
            catch (System.Exception)
            {
            }
        }
    }

    public void MoveEndShowPorpitem()
    {
        GameObject temp = (GameObject)Instantiate(ShowPorpitem, vecTarget, Quaternion.identity);
        // Copies the texture of objWeaponSprite's sprite; SetWeaponPieceTexture builds a new
        // sprite from it in its own Start.
        temp.GetComponent<SetWeaponPieceTexture>().txtWeapon = this.objWeaponSprite.GetComponent<SpriteRenderer>().sprite.texture;
    }
}

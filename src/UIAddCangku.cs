/*
 * On click, refills the warehouse to its maximum for four diamonds. This happens only when the
 * warehouse is not already full and GetDiamond(4) returns true. It then reloads every DiamondUI,
 * shows an effect and updates the warehouse bar.
 */
using UnityEngine;

public class UIAddCangku : MonoBehaviour {

    public GameObject objShowAddEfx;
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick()
    {
        //使用4钻
        if (RunDatas.F_CANGKUNOW < RunDatas.F_CANGKUMAX && DiamondManager.GetDiamond(4))
        {
            DiamondManager.MinusDiamond(4);
            GameObject[] objs = GameObject.FindGameObjectsWithTag("DiamondUI");
            foreach (var item in objs)
            {
                item.SendMessage("LoadDiamond");
            }
            NGUITools.AddChild(UIGetRoot.objUIRoot, objShowAddEfx);
            RunDatas.F_CANGKUNOW = RunDatas.F_CANGKUMAX;
            GameObject.FindGameObjectWithTag("SkillCangku").GetComponent<UISkillCangku>().SetCangkuPrg();
        }
    }
}

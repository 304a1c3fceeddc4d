using UnityEngine;

public class UISkillCangku : MonoBehaviour {
    public GameObject objCangkuPrg;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void SetCangkuPrg()
    {
        // The slider shows the fill fraction, e.g. 30 of 120 gives 0.25.
        objCangkuPrg.GetComponent<UISlider>().value = RunDatas.F_CANGKUNOW / RunDatas.F_CANGKUMAX;
    }
}

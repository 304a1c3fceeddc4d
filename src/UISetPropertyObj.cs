/*
 * Holds one property row's widgets, and ShowLvMaxAndData switches that row to its max-level look
 * with the given number.
 */
using UnityEngine;

public class UISetPropertyObj : MonoBehaviour {
	
	public GameObject objPropertyName;
	public GameObject objPropertyLV;
	public GameObject objPropertyProgress;
	public GameObject objPrgMaxColor;
	public GameObject objPropertyLVUpBtn;
	public GameObject objLvMax;
	public GameObject objLvmaxLbl;
	public GameObject objLvMaxShowData;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ShowLvMaxAndData(bool bShowMaxEfx, int nData){
		
		objPropertyLVUpBtn.SetActive(false);
		// Each channel is 255/255, so the max-color sprite is tinted plain white.
		objPrgMaxColor.GetComponent<UISprite>().color = new Color((float)(255) / (float)(255), (float)(255) / (float)(255), (float)(255) / (float)(255));
		objLvMaxShowData.GetComponent<UILabel>().text = nData.ToString();
		objLvMax.SetActive(true);
		
		// With the effect on, the label's scale tween plays. Otherwise its scale is set straight
		// to 1.
		if(bShowMaxEfx == true){
			objLvmaxLbl.GetComponent<TweenScale>().enabled = true;
		}else{
			objLvmaxLbl.transform.localScale = new Vector3(1f, 1f, 1f);
		}
	}
}

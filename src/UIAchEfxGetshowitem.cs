/*
 * Holds the icon and level label objects of an achievement popup.
 */
using UnityEngine;

[System.Serializable]
//成就弹出界面
public class UIAchEfxGetshowitem : MonoBehaviour {
	//成就图标
	public GameObject objSpr;
	public GameObject objLblLevel;	 
}

/*
 * Switches from the end panel to the no-gold-or-diamond panel, but only while bShowNoGoldDiamond
 * is set.
 */
using UnityEngine;

public class UIGambingNoGoldDiamondShow : MonoBehaviour
{
	public GameObject objNoGoldDiamond;
	public GameObject objNoEndShow;
	public bool bShowNoGoldDiamond=false;
	
	public void ShowNoGoldDiamond()
	{
		if(bShowNoGoldDiamond)
		{
			objNoGoldDiamond.SetActive(true);
			objNoEndShow.SetActive(false);
		}
			
	}
}

/*
 * Fills the victory screen labels from the finished stage's run data and grants the diamond reward
 * once, when the component starts.
 */
using UnityEngine;

public class UIVictoryUI : MonoBehaviour {
	public   GameObject objShowLevel;
	public   GameObject objShowKillNum;
	public   GameObject objShowGetGold;
	public   GameObject objShowGetDiamond;
	public   GameObject objGetPiecs;
	void Start () {
		objShowLevel.GetComponent<UILabel>().text="Stage "+RunDatas.L_GAMELEVEL;
		// Every tenth stage (10, 20, …) grants 4 diamonds and any other stage grants 2; stage 15,
		// for example, gives 2.
		if(RunDatas.L_GAMELEVEL%10==0){
			objShowGetDiamond.GetComponent<UILabel>().text="4";
			AntiDataManager.AddLongData("UD_DIAMOND",4);
		}else{
			objShowGetDiamond.GetComponent<UILabel>().text="2";
			AntiDataManager.AddLongData("UD_DIAMOND",2);
		}
		objGetPiecs.GetComponent<UILabel>().text=RunDatas.L_PIECESNUM.ToString();
		objShowKillNum.GetComponent<UILabel>().text=RunDatas.L_KILLENEMYNUM.ToString();
		objShowGetGold.GetComponent<UILabel>().text=RunDatas.L_STAGEGETGOLD.ToString();
	}
	
	 void Update () {
		
	}
}

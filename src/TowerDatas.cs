/*
 * Recomputes fire power and reload time when the renderer becomes visible. Power is the base plus
 * the per-level bonus times PAOTA_FIREPOWERLEVEL. Reload is (100 - fire speed)/100, so a speed of
 * 60 gives 0.4.
 */
using UnityEngine;

public class TowerDatas : MonoBehaviour {
	//获得的冷却时间
	private float fReloadTime;
	//真实攻击力
	private float fWeaponPower;

	private int nPower;
	private float fFireSpeed;
	
	void Aweak(){
		
	}
	void Start () {
	}
	
	void Update () {
	}
	
	//只有在摄像机的视野里面才计算一次伤害与冷却时间,可以降低CPU消耗
	void OnBecameVisible(){
		nPower = DefenseDatas.PAOTA_FIREPOWER+DefenseDatas.PAOTA_FIREPOWERADDNUM*AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
		fFireSpeed = DefenseDatas.PAOTA_FIRESPEED + DefenseDatas.PAOTA_FIRESPEEDADDNUM*AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
		fReloadTime = (100 - fFireSpeed ) / 100;
		fWeaponPower = nPower;
	}
}

/*
 * Enables tower and mercenary objects on scene start according to stored levels. Each level turns
 * on its own arrays plus all lower ones, so the sets add up: a PAOTA_LEVEL of 3 activates
 * objTowerGun1, objTowerGun2 and objTowerRock1.
 */
using UnityEngine;

public class LoadTowers : MonoBehaviour {
	//机关枪等级变化
	public GameObject[] objTowerGun1;
	public GameObject[] objTowerGun2;
	
	//火箭炮等级变化
	public GameObject[] objTowerRock1;
	public GameObject[] objTowerRock2;
	
	//佣兵等级变化
	public GameObject[] objGuyongbing1;
	public GameObject[] objGuyongbing2;
	
	
	// Use this for initialization
	void Start () {
		
		Debug.Log(AntiDataManager.LoadIntData("PAOTA_LEVEL"));
		
		//机关枪
		if (AntiDataManager.LoadIntData("PAOTA_LEVEL") == 1) {
			for(int i=0;i<objTowerGun1.Length; i++){
				// Every entry must be assigned, because a null element throws here and stops the
				// rest of Start.
				objTowerGun1[i].SetActive(true);
			}
		}
		
		// Level 2 repeats the level 1 loop because each check is an exact equality rather than a
		// threshold.
		if (AntiDataManager.LoadIntData("PAOTA_LEVEL") == 2) {
			for(int i=0;i<objTowerGun1.Length; i++){
				objTowerGun1[i].SetActive(true);
			}
			
			for(int i=0;i<objTowerGun2.Length; i++){
				objTowerGun2[i].SetActive(true);
			}
		}
		
		
		//火箭炮
		if (AntiDataManager.LoadIntData("PAOTA_LEVEL") == 3) {
			for(int i=0;i<objTowerGun1.Length; i++){
				objTowerGun1[i].SetActive(true);
			}
			
			for(int i=0;i<objTowerGun2.Length; i++){
				objTowerGun2[i].SetActive(true);
			}
			
			for(int i=0;i<objTowerRock1.Length; i++){
				objTowerRock1[i].SetActive(true);
			}
		}
		
		// Any PAOTA_LEVEL other than 1 to 4 activates no tower array.
		if (AntiDataManager.LoadIntData("PAOTA_LEVEL") == 4) {
			for(int i=0;i<objTowerGun1.Length; i++){
				objTowerGun1[i].SetActive(true);
			}
			
			for(int i=0;i<objTowerGun2.Length; i++){
				objTowerGun2[i].SetActive(true);
			}
			
			for(int i=0;i<objTowerRock1.Length; i++){
				objTowerRock1[i].SetActive(true);
			}
			
			for(int i=0;i<objTowerRock2.Length; i++){
				objTowerRock2[i].SetActive(true);
			}
		}

		
		// Mercenaries use a separate key with only levels 1 and 2; any other value leaves both
		// mercenary arrays inactive.
		if (AntiDataManager.LoadIntData("ZHANSHI_LEVEL") == 1) {
			for(int i=0;i<objGuyongbing1.Length; i++){
				objGuyongbing1[i].SetActive(true);
			}
		}
		
		if (AntiDataManager.LoadIntData("ZHANSHI_LEVEL") == 2) {
			for(int i=0;i<objGuyongbing1.Length; i++){
				objGuyongbing1[i].SetActive(true);
			}
			
			for(int i=0;i<objGuyongbing2.Length; i++){
				objGuyongbing2[i].SetActive(true);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

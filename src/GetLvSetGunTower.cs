/*
 * At start, activates the first RunDatas.L_GUNTOWERLEVEL entries of objGunLevelSort; an index that
 * throws, such as one past the array end, is skipped.
 */
using UnityEngine;

public class GetLvSetGunTower : MonoBehaviour {
	public GameObject[] objGunLevelSort;
	
	void Start () {
		for(int i=0;i<RunDatas.L_GUNTOWERLEVEL; i++){
			try{
				objGunLevelSort[i].SetActive(true);
			}catch(System.Exception){
				continue;
			}
		}
	}
	// Update is called once per frame
	void Update () {
	}
}

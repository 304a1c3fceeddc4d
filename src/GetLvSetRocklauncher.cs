/*
 * At start, activates the first RunDatas.L_ROCKLAUNCHERLEVEL entries of objRocklauncherLevelSort;
 * an index that throws, such as one past the array end or an unassigned entry, is skipped.
 */
using UnityEngine;

public class GetLvSetRocklauncher : MonoBehaviour {
	public GameObject[] objRocklauncherLevelSort;
	
	void Start () {
		for(int i=0;i<RunDatas.L_ROCKLAUNCHERLEVEL; i++){
			try{
				objRocklauncherLevelSort[i].SetActive(true);
			}catch(System.Exception){
				continue;
			}
		}
	}
	// Update is called once per frame
	void Update () {
	}
}

/*
 * Spawns one background animation prefab chosen by the saved stage number when the scene starts.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class LoadBGAnm : MonoBehaviour {
    public GameObject[] objBGAnm;
    
	// Use this for initialization
	void Start () {
        ObscuredInt TempValue= AntiDataManager.LoadIntData("UD_STAGE");
        // Stage n from 1 to 4 spawns objBGAnm[n-1], e.g. stage 3 spawns element 2. Any other stage
        // spawns nothing, and stage 4 needs the array to hold four entries.
        switch (TempValue)
        {
            case 1:
                Instantiate(objBGAnm[0]);
                break;
            case 2:
                Instantiate(objBGAnm[1]);
                break;
            case 3:
                Instantiate(objBGAnm[2]);
                break;
            case 4:
                Instantiate(objBGAnm[3]);
                break;
            default:
                break;
        }
	}
	
	
}

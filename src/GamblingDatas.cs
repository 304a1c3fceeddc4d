/// <summary>
/// Gives RunDatas four new empty gambling lists in Start.
/// </summary>
public class GamblingDatas : UnityEngine.MonoBehaviour {

	void Start ()
	{
		// Start runs after the scene's Awake calls, so these lists replace the ones RunDatas.Awake
		// allocated; Clear on a new list changes nothing.
		RunDatas.LST_STR_GAMBLINGTYPE = new System.Collections.Generic.List<string>();
		RunDatas.LST_STR_GAMBLINGTYPE.Clear();
		RunDatas.LST_N_GAMBLINGNUM = new System.Collections.Generic.List<int>();
		RunDatas.LST_N_GAMBLINGNUM.Clear();

		RunDatas.LST_STR_GAMBLINGTYPE2 = new System.Collections.Generic.List<string>();
		RunDatas.LST_STR_GAMBLINGTYPE2.Clear();
		RunDatas.LST_N_GAMBLINGNUM2 = new System.Collections.Generic.List<int>();
		RunDatas.LST_N_GAMBLINGNUM2.Clear();
	}
	

	void Update () 
	{
	
	}
}

using UnityEngine;

//继续游戏对应的按钮
public class UIContinueGame : MonoBehaviour {

	public string strSenceName;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Records the saved stage, sets Play as the target scene and goes through the Loading scene.
	/// </summary>
	void OnClick(){
		//加载已经玩过的关卡
		RunDatas.N_STAGECHOOSE = AntiDataManager.LoadIntData("UD_STAGE");
		
		//场景跳转
		SceneChangeGlobe.loadSceneName = "Play";
		// The 0.25 s delay before the scene load.
		Invoke("LoadSceen", 0.25f);
	}

	void LoadSceen()
	{
		// Loading runs first and is expected to read SceneChangeGlobe.loadSceneName.
		Application.LoadLevel("Loading");
	}
}

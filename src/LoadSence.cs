/*
 * Stores the target scene name, destroys leftover enemies, unpauses time and loads the Loading
 * scene.
 */
using UnityEngine;

public class LoadSence : MonoBehaviour {
  public string strSenceName;
	void Start () 
  {
	
	}
	
	void Update () 
  {
	
	}

  public void LoadMain()
  {

    SceneChangeGlobe.loadSceneName = this.strSenceName;
    //让没销毁的敌人删掉
    try
    {
      // Any exception while destroying enemies is swallowed, so the scene change still runs.
      for (int i = 0; i < RunDatas.LST_ENEMYS.Count; i++)
      {
        Destroy(RunDatas.LST_ENEMYS[i]);
      }
    }catch(System.Exception)
    {
    }
    //结束暂停
    Time.timeScale = 1.0f;
    //重新加载
    Application.LoadLevel("Loading");
    
    Invoke("LoadSceen", 0.1f);        //延迟0.1秒
  }

  void LoadSceen()
  {
    Application.LoadLevel("Loading");
    
  }
  

}

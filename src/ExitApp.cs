/*
 * Escape opens one exit dialog under the UI root and pauses the game.
 */
using UnityEngine;

public class ExitApp : MonoBehaviour {
  public GameObject objExitGameUI;
  private GameObject objShow;
  // Update is called once per frame
  void Update () 
  {
    // objShow being set blocks a second dialog while Escape is held.
    if(Input.GetKey(KeyCode.Escape) && objShow == null)
    {
      objShow = NGUITools.AddChild(UIGetRoot.objUIRoot, objExitGameUI);
      Time.timeScale = 0f;
    }
	}
}

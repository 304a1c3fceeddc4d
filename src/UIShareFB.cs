/*
 * On click, this only sets the static MyFBInitLoginShare.bClick flag to true.
 */
using UnityEngine;

public class UIShareFB : MonoBehaviour {
	
	void OnClick(){
		MyFBInitLoginShare.bClick = true;
	}
}

/*
 * At Start, this shows strInfo in the objShowInfo label. DelShowInfoUI destroys this whole object.
 */
using UnityEngine;

public class UIShowInfo : MonoBehaviour {
	
	public GameObject objShowInfo;
	
	public string strInfo;

	// Use this for initialization
	void Start () {
		objShowInfo.GetComponent<UILabel>().text = strInfo;
	}
	
	public void DelShowInfoUI(){
		Destroy(this.gameObject);
	}
}

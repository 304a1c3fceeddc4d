/*
 * When it receives OnClick, it restores normal game time by setting the time scale to 1.
 */
using UnityEngine;

public class CancelQuitGameApp : MonoBehaviour {
	void OnClick()
	{
		Time.timeScale = 1;
	}
}

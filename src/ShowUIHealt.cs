/*
 * Creates an NGUI health bar on the first MHealt message and keeps it placed over objTargetObject
 * each frame. The bar's value is current EnemysDatas health divided by fHealt, the full health
 * that EnemysDatas sets at Start.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class ShowUIHealt : MonoBehaviour
{
	public GameObject objTargetObject;
	public GameObject objUIHealt;
	public float fOffY;
	public float fOffX;
	private bool bCreateHealtUI;
	private GameObject objT;
	public float fHealt;

	void Start()
	{
	}

	void LateUpdate()
	{
		if(bCreateHealtUI)
		{
			// Converts the world position to screen space with the main camera, then into the UI
			// camera's world space, so the bar tracks the enemy.
			Vector3 vect = Camera.main.WorldToScreenPoint(objTargetObject.transform.position);
			vect = UICamera.currentCamera.ScreenToWorldPoint(vect);
			vect.y += fOffY;
			vect.x += fOffX;
			vect.z = 0;

			objT.transform.position = vect;
		}
	}

	public void MHealt()
	{
		if(objT==null && !bCreateHealtUI)
		{
			bCreateHealtUI = true;
			objT = NGUITools.AddChild(UIGetRoot.objUIRoot,objUIHealt);
			GetComponent<EnemysAnmEvent>().objDelUIHealt = objT;
		}
		// For example, 30 health left out of 120 gives 0.25.
		objT.GetComponent<UIProgressBar>().value = GetComponent<EnemysDatas>().fHealt/fHealt;
	}

	public void DelHealtUI()
	{
		Destroy(GetComponent<EnemysAnmEvent>().objDelUIHealt);
		Destroy(GetComponent<ShowUIHealt>());
	}
}

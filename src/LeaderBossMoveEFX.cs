/*
 * Fades an afterimage sprite out in about 50 steps of 0.02 alpha, one step every fAlphaSpeed
 * seconds, then destroys it.
 */
using UnityEngine;

public class LeaderBossMoveEFX : MonoBehaviour
{
	private float fAlpha = 1;
	public float fAlphaSpeed;

	void Start () 
	{
		InvokeRepeating("ToAlpha",0,fAlphaSpeed);
	}

	private void ToAlpha()
	{
		fAlpha -= 0.02f;
		if(fAlpha<=0)
		{
			fAlpha=0;
		}
		GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,fAlpha);
		if(fAlpha<=0)
		{
			CancelInvoke("ToAlpha");
			Destroy(gameObject);
		}
	}
}

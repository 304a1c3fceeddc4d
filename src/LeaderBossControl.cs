/*
 * Runs a boss that cycles between moving, fading in and attacking. It starts with transparent
 * sprites, then tweens to a random point inside the min/max bounds while spawning afterimages. On
 * arrival ShowAll fades it in, enables its collider and starts the attack animation, and NextMove
 * later switches the animator to its move state. HidAll fades it out and then starts the next
 * move.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class LeaderBossControl : MonoBehaviour
{
	public float fMoveSpeed;

	public Animator anm;
	public EnemysDatas cEnemysDatas;
	private bool bAtt;
	private bool bMove;
	/// <summary>
	/// Current sprite alpha, shared by the fade-in and fade-out steps.
	/// </summary>
	private float fAlpha = 1;
	/// <summary>
	/// A fade-out takes 20 of these intervals and a fade-in about 10.
	/// </summary>
	public float fHidShowSpeed;//时间
	public GameObject objJianying;
	public float fMinX;
	public float fMaxX;
	public float fMinY;
	public float fMaxY;

	void Start()
	{
		SpriteRenderer[] spriteRenderArr = GetComponentsInChildren<SpriteRenderer>();
		foreach(SpriteRenderer tm in spriteRenderArr)
		{
			tm.color = new Color(1f,1f,1f,0f);
		}
		Move ();
	}

	public void HidAll()
	{
		InvokeRepeating("AHid",0f,fHidShowSpeed);
	}

	private void AHid()
	{
		// Each fade-out step drops alpha by 0.05, so a full fade takes 20 steps; at zero it
		// cancels itself and starts the next move.
		fAlpha -= 0.05f;
		if(fAlpha<=0)
		{
			fAlpha=0;
		}
		SpriteRenderer[] spriteRenderArr = GetComponentsInChildren<SpriteRenderer>();
		foreach(SpriteRenderer tm in spriteRenderArr)
		{
			tm.color = new Color(1f,1f,1f,fAlpha);
		}
		if(fAlpha<=0)
		{
			CancelInvoke("AHid");			
			Move ();
		}
	}

	public void ShowAll()
	{
		// Stops the afterimages now that the tween has arrived, and idles while fading in.
		CancelInvoke("ShowShadow");
		anm.SetBool("idle",true);
		anm.SetBool("att",false);
		anm.SetBool("move",false);
		InvokeRepeating("AShow",0f,fHidShowSpeed);
	}

	private void AShow()
	{
		fAlpha += 0.1f;
		if(fAlpha>=1)
		{
			fAlpha=1;
		}
		SpriteRenderer[] spriteRenderArr = GetComponentsInChildren<SpriteRenderer>();
		foreach(SpriteRenderer tm in spriteRenderArr)
		{
			tm.color = new Color(1f,1f,1f,fAlpha);
		}
		if(fAlpha>=1)
		{
			GetComponent<BoxCollider2D>().enabled = true;
			anm.SetBool("att",true);
			anm.SetBool("move",false);
			anm.SetBool("idle",false);
			// Random.Range with ints excludes the maximum, so the attack lasts 2 or 3 seconds
			// before NextMove.
			Invoke("NextMove",Random.Range(2,4));
			CancelInvoke("AShow");
		}
	}

	private void Move()
	{
		// The collider stays off while travelling, so the boss cannot be hit until it is fully
		// visible again.
		GetComponent<BoxCollider2D>().enabled = false;
		float fX = Random.Range(fMinX,fMaxX);
		float fY = Random.Range(fMinY,fMaxY);
		// Tween speed is four times fMoveSpeed, and arrival calls ShowAll.
		iTween.MoveTo(gameObject,iTween.Hash("x",fX,"y",fY,"speed",fMoveSpeed*4,"easetype","linear","oncomplete","ShowAll"));
		// Drops an afterimage every 0.04 s until ShowAll cancels it.
		InvokeRepeating("ShowShadow",0,0.04f);
	}

	private void ShowShadow()
	{
		Instantiate(objJianying,transform.position,Quaternion.identity);
	}

	void NextMove()
	{
		anm.SetBool("move",true);
		anm.SetBool("att",false);
		anm.SetBool("behit",false);
		anm.SetBool("idle",false);
	}

	void OnTriggerExit2D(Collider2D collision)
	{
		if(collision.tag == "wall")
		{
			anm.SetBool("walk",true);
			anm.SetBool("att",false);
			bAtt = false;
		}
	}

	private void AnmMoveSpeed(float fSpeed)
	{
		fMoveSpeed=fSpeed;
	}
}

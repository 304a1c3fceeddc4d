/*
 * Moves an enemy left each frame and switches it to its attack animation when it reaches
 * fStopAndAttPointX or touches a wall. Other components change fMoveSpeed through its public
 * methods for slows, stuns and knockbacks, and several of these methods restore the speed captured
 * at Start. Once the enemy is dead, Update moves nothing.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class EnemysMove : MonoBehaviour
{
	public float fMoveSpeed;
	public float fStopAndAttPointX;

	public Animator anm;
	public EnemysDatas cEnemysDatas;
	public bool bHitMoveBackChance;//是否会被击退
	public float fMoveBackTime;
	public bool bMoveSlow;
	public float fMoveSlowSpeed;
	public float fMoveSlowTime;

	private float fOldMoveSpeed;
	private float fMoveBackTimeCount;
	private float fJiansudaiSpeed;
	private float fSaveStopSpeed;
	/// <summary>
	/// Speed recorded at Start, which every reset method restores.
	/// </summary>
	private float fStandardSpeed;
	private bool bAtt;

	void Start()
	{
		fJiansudaiSpeed = fMoveSpeed*0.5f;
		fStandardSpeed = fMoveSpeed;
	}

	void Update()
	{
		if(cEnemysDatas.bDead)
			return;
		// Walks left only when the enemy is neither attacking nor being knocked back.
		if(!bAtt && !bHitMoveBackChance)
			transform.Translate(Vector3.left * Time.deltaTime*fMoveSpeed);

		if(bHitMoveBackChance)
		{
			anm.SetBool("walk",true);
			anm.SetBool("att",false);
			bAtt = false;
			// Knockback moves right at double speed for fMoveBackTime seconds and cancels any
			// attack.
			transform.Translate(Vector3.right * Time.deltaTime*fMoveSpeed*2);
			fMoveBackTimeCount += Time.deltaTime;
			if(fMoveBackTimeCount>=fMoveBackTime)
			{
				fMoveBackTimeCount = 0f;
				bHitMoveBackChance = false;
			}
		}
		// The stop-point check is skipped when fStopAndAttPointX is 1 or less, so only the wall
		// trigger can start the attack.
		if(transform.position.x<=fStopAndAttPointX && !bAtt && fStopAndAttPointX > 1)
		{
			anm.SetBool("walk",false);
			anm.SetBool("att",true);
			bAtt = true;
		}
	}

	public void StopAtt()
	{
		anm.SetBool("walk",true);
		anm.SetBool("att",false);
		bAtt = false;
	}

	public void FlyResetSpeed()
	{
		fMoveSpeed = fStandardSpeed;
		anm.speed = 1;
	}

	public void ReSetMoveSpeed()
	{
		fMoveSpeed = fStandardSpeed;
		anm.speed=1;
	}

	public void SetJiansuSpeed()
	{
		fMoveSpeed = fJiansudaiSpeed;
	}

	public void StopEnemy()
	{
		fMoveSpeed = 0;
		anm.speed = 0f;
	}

	public void ReMoveEnemy()
	{
		fMoveSpeed = fStandardSpeed;
		anm.speed = 1f;
	}

	public void SetDinosaurBossSlow()
	{
		fMoveSpeed = fMoveSpeed*0.3f;
	}

	/// <summary>
	/// Multiplies speed by fMoveSlowSpeed, e.g. 0.5 on speed 2 gives 1, and restores standard speed
	/// after fMoveSlowTime.
	/// </summary>
	public void MoveSlow()
	{
		fMoveSpeed = fMoveSlowSpeed*fMoveSpeed;
		anm.speed = 0.3f;
		Invoke("ReSetMoveSpeed",fMoveSlowTime);
	}

	void OnTriggerEnter2D(Collider2D collision)
	{
		if(collision.tag == "wall")
		{
			anm.SetBool("walk",false);
			anm.SetBool("att",true);
			bAtt = true;
		}
	}
	void OnTriggerExit2D(Collider2D collision)
	{
		if(collision.tag == "wall")
		{
		}
	}

	private void AnmMoveSpeed(float fSpeed)
	{
		fMoveSpeed=fSpeed;
	}
}

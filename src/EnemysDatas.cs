/*
 * Holds an enemy's health and attack power; at Start both are scaled by the game level and the
 * scaled health is given to ShowUIHealt as its full-health reference.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class EnemysDatas : MonoBehaviour
{
	public float fHealt;//enemys health
	public bool bDead;
	public float fBaseFirePower;
	public float fLevelAddHealt;
	public bool bIsBoss;

	void Start()
	{
		if(!bIsBoss)
		{
			fHealt += fLevelAddHealt*RunDatas.L_GAMELEVEL;
			// Copied after scaling so the health bar's ratio starts at 1.
			GetComponent<ShowUIHealt>().fHealt = fHealt;
			// Attack grows 2% per level for normal enemies, e.g. base 10 at level 5 becomes 11;
			// bosses grow 10% per level.
			fBaseFirePower += fBaseFirePower*0.02f*RunDatas.L_GAMELEVEL;
		}
		else
		{
			fHealt += fLevelAddHealt*RunDatas.L_GAMELEVEL;
			fBaseFirePower += fBaseFirePower*0.1f*RunDatas.L_GAMELEVEL;
			GetComponent<ShowUIHealt>().fHealt = fHealt;
		}
	}

	void Update()
	{

	}
}

/*
 * Deals nuke damage to every enemy in RunDatas.LST_ENEMYS, showing a damage number and subtracting
 * F_HEDANPOWER from each enemy's health, and destroys objDel when asked.
 */
using UnityEngine;

public class NukuSkill : MonoBehaviour {
    public GameObject objDel;

    public void HitAllEnemy()
    {
        for (int i = 0; i < RunDatas.LST_ENEMYS.Count; i++)
        {
            RunDatas.LST_ENEMYS[i].GetComponent<GetEnemyBody>().objEnemyBOdy.GetComponent<EnemysBehit>().CreateMinusBloodText(RunDatas.F_HEDANPOWER);
            RunDatas.LST_ENEMYS[i].GetComponent<GetEnemyBody>().objEnemyBOdy.GetComponent<EnemysDatas>().fHealt -= RunDatas.F_HEDANPOWER;
        }
    }

    public void DelNuku()
    {
        Destroy(objDel);        
    }
}

/*
 * After fRanshaoTime seconds, turns off looping on each particle system in this object and its
 * children, so the fire effect fades out by itself instead of stopping abruptly.
 */
using UnityEngine;

public class RanshaoSkillTime : MonoBehaviour {

    public float fRanshaoTime;  //燃烧弹道具时间
    // Use this for initialization
	void Start () {
        Invoke("EndRanshao", fRanshaoTime);
	}

    void EndRanshao()
    {
        //这个对象
        foreach (Transform child in this.GetComponentsInChildren<Transform>())
        {
            try
            {
                child.gameObject.GetComponent<ParticleSystem>().loop = false;
            }
            catch (System.Exception)
            {

            }
        }
    }
}

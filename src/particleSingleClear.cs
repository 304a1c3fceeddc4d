using UnityEngine;

public class particleSingleClear : MonoBehaviour {				//单个粒子的清理器
	ParticleSystem psThis;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if(psThis==null){
			psThis= GetComponent<ParticleSystem>();
		}else{
			// Waits until every particle is gone, so a looping system is never removed.
			if(psThis.GetComponent<ParticleSystem>().IsAlive()==false){
				Destroy(gameObject);
			}
		}
	}
}

/*
 * Each time it is enabled, hides every flash object and then shows one chosen at random.
 */
using UnityEngine;

public class WeaponFireFlashRndShow : MonoBehaviour {

		public GameObject[] objFireFlash;

		void OnEnable () {

				for(int i=0; i< objFireFlash.Length; i++){
				objFireFlash[i].SetActive(false);
				}

				objFireFlash[Random.Range(0,objFireFlash.Length)].SetActive(true);

		}
	

}

/*
 * Plays the looping track for the saved UD_STAGE value, mapping stages 1–4 to clip indexes 0–3;
 * any other value plays nothing.
 */
using UnityEngine;

public class LoadBGM : MonoBehaviour
{
    void Start()
    {
		int temp = AntiDataManager.LoadIntData ("UD_STAGE");
		if(temp==1){
		GetComponent<AudioManagerClass> ().PlayLoopMusicClip (0);
			}
		if(temp==2){
		GetComponent<AudioManagerClass> ().PlayLoopMusicClip (1);
		}
		if(temp==3){
		GetComponent<AudioManagerClass> ().PlayLoopMusicClip (2);
		}
		if(temp==4){
		GetComponent<AudioManagerClass> ().PlayLoopMusicClip (3);
		}
    }
}

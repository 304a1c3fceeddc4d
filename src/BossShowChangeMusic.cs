/*
 * Removes every object tagged Music when the scene starts, and starts looping clip 0 from
 * AudioManagerClass when this object is destroyed.
 */
using UnityEngine;

public class BossShowChangeMusic : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        foreach (var obj in GameObject.FindGameObjectsWithTag("Music"))
        {
            Destroy(obj);
        }
    }

    void OnDestroy()
    {
        GetComponent<AudioManagerClass>().PlayLoopMusicClip(0);
    }
  
}

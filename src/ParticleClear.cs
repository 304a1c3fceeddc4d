/*
 * Destroys this object once no direct child particle system is still alive.
 */
using UnityEngine;

public class ParticleClear : MonoBehaviour 
{
  
  // Use this for initialization
  void Start () 
  {
  	
  }
  
  // Update is called once per frame
  void Update () 
  {
  	
  }

  void LateUpdate()
  {
    bool isClean = true;
    // This finds the object's own Transform, so the loop walks its direct children; with no
    // children, the object is destroyed at once.
    foreach(Transform trans in base.GetComponentInChildren<Transform>())
    {
        if (trans.gameObject.GetComponent<ParticleSystem>() != null && trans.gameObject.GetComponent<ParticleSystem>().IsAlive())
        {
            isClean = false;
        }
    }

    if(isClean)
    {
        Destroy(this.gameObject);
    }
    
    
  }
}

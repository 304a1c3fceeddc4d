using UnityEngine;

public class ObjRotateAndDelDelaytime : MonoBehaviour {
  private float fDelayTime;
	// Use this for initialization
	void Start () 
  {
      // The int overload gives whole degrees from 0 to 359.
      this.transform.Rotate(0, 0, Random.Range(0, 360));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

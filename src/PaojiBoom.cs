using UnityEngine;

public class PaojiBoom : MonoBehaviour {
    public float fTargetY;
    public GameObject objBoomFx;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Explodes once the object falls below fTargetY; it never explodes while it stays above
        // that height.
        if (transform.position.y < fTargetY)
        {
            Instantiate(objBoomFx, transform.position, Quaternion.identity);
            Destroy(gameObject);
        }
	}
}

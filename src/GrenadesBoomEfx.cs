using UnityEngine;

public class GrenadesBoomEfx : MonoBehaviour {
    public GameObject objEfxAndHit;
	// Use this for initialization
	void Start () {
        

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Called by name as the iTween oncomplete callback, so the name must not change.
    /// </summary>
    private void CreateBoomEfx()
    {
        Instantiate(objEfxAndHit, transform.position, Quaternion.identity);
        // The projectile is removed once the effect is spawned, so each throw explodes once.
        Destroy(gameObject);
    }
}

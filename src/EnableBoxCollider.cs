using UnityEngine;

public class EnableBoxCollider : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}	

  public GameObject objColl;

  public GameObject objSuipian;

  public bool bDisableBoxCol;
  /// <summary>
  /// Turns on the BoxCollider2D of objColl unless bDisableBoxCol is set; objColl must have that
  /// component.
  /// </summary>
  public void EnableBoxColl()
  {
    if(!bDisableBoxCol)
    {
      objColl.GetComponent<BoxCollider2D>().enabled = true;
    }
    
  }

  public void HidSuiPian()
  {
    objSuipian.SetActive(false);
  }
}

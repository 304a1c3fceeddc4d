/*
 * Shows a fire-effect object for 0.1 seconds per call and gives it a random size and spin every
 * frame while it is visible.
 */
using UnityEngine;

public class NomalWeaponFireEFX : MonoBehaviour
{

    private Vector3 fOldScale;
    // Use this for initialization
    void Start()
    {
        fOldScale = this.transform.localScale;
    }

    // Update is called once per frame
    void Update()
    {
        // Integer Random.Range excludes the upper bound, so the uniform scale runs from 270 to
        // 349. The Z rotation is a float from 0 to 90.
        transform.localScale = Vector3.one * Random.Range(270, 350);
        transform.localEulerAngles = new Vector3(0, 0, Random.Range(0f, 90));
    }

    public void ShowFireEFXSniperrifle()
    {
        gameObject.SetActive(true);
        Invoke("HidThisOBJ", 0.1f);
    }
    void HidThisOBJ()
    {
        gameObject.SetActive(false);
    }
}

/*
 * Turns its BoxCollider2D on for 0.1 seconds at a repeating interval derived from fFireSpeed, so
 * contacts only register during each pulse.
 */
using UnityEngine;

public class DiciHit : MonoBehaviour
{

    public float fFireSpeed;

    // Use this for initialization
    void Start()
    {
        if (gameObject.activeSelf == true)
        {
            // A higher speed gives a shorter interval between pulses, e.g. 80 becomes (100 - 80) /
            // 100 = 0.2 seconds.
            fFireSpeed = (100f - fFireSpeed) / 100f;
            InvokeRepeating("DiciFire", 0, fFireSpeed);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    void DiciFire()
    {
        GetComponent<BoxCollider2D>().enabled = true;
        Invoke("StopFire", 0.1f);
    }
    void StopFire()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }
}

/*
 * Tints a short-lived beam and its light by a saved quality level, then fades both on a repeating
 * timer until the object destroys itself.
 */
using UnityEngine;

public class Bullet_Jiguang : MonoBehaviour {
    public GameObject[] objSprite;
    public GameObject objLight;

    Color colorOld;
    float fAlpha;
    float fRange;

	void Start () {
        int nJiguangqualityNumber = 0;
        nJiguangqualityNumber=AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY");

        // Levels 0 and 1 both give white; any other value leaves colorOld at its default, black
        // with zero alpha.
        switch (nJiguangqualityNumber)
        {
            case 0:
                colorOld = new Color(1, 1, 1);
            break;
            case 1:
                colorOld = new Color(1, 1, 1);
            break;
            case 2:
                colorOld = new Color(0, 1, 0);
                break;
            case 3:
                colorOld = new Color(0.2f, 0.2f, 1);
                break;
            case 4:
                colorOld = new Color(0.5f, 0.1f, 1);
                break;
            case 5:
                colorOld = new Color(1, 0.4f, 0);
                break;
        }

        for (int i = 0; i < objSprite.Length; i++)
        {
            objSprite[i].GetComponent<MeshRenderer>().material.SetColor("_TintColor", new Color(colorOld.r, colorOld.g, colorOld.b, 1));
        }
        
        fRange = 13;

        objLight.GetComponent<Light>().range = fRange;
        objLight.GetComponent<Light>().color = new Color(colorOld.r, colorOld.g, colorOld.b, 1);

        fAlpha = 1;

        // ToAlpha first runs 0.1 s after Start and then every 0.05 s.
        InvokeRepeating("ToAlpha", 0.1f, 0.05f);
    }
	
	void Update () {

	}

    /// <summary>
    /// Each tick lowers alpha by 0.1 and light range by 1, so from 1 and 13 the beam is gone after
    /// about ten ticks, near 0.55 s, with the range near 3. Destroy is deferred, so the last tick
    /// still updates the materials.
    /// </summary>
    void ToAlpha()
    {
        fRange -= 1;
        fAlpha -= 0.1f;

        if (fAlpha<=0)
        {
            Destroy(gameObject);
        }

        for (int i = 0; i < objSprite.Length; i++)
        {
            objSprite[i].GetComponent<MeshRenderer>().material.SetColor("_TintColor",new Color(colorOld.r, colorOld.g, colorOld.b, fAlpha));
        }

        objLight.GetComponent<Light>().range = fRange;
    }
}

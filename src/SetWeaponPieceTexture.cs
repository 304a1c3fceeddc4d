using UnityEngine;

public class SetWeaponPieceTexture : MonoBehaviour {
    public GameObject objSprite;
    public Texture2D txtWeapon;
	// Use this for initialization
	void Start () {
        // The sprite spans the whole texture with a centered pivot; txtWeapon must be assigned
        // before Start runs.
        Sprite spTemp = Sprite.Create(txtWeapon, new Rect(0, 0, txtWeapon.width, txtWeapon.height), new Vector2(0.5f, 0.5f));
        objSprite.GetComponent<SpriteRenderer>().sprite = spTemp;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

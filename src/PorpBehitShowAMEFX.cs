/*
 * A breakable prop that picks a reward type once at spawn and pays it out when a hero bullet hits
 * it. Start rolls a random number, sets the box sprite and target position, and raises one reward
 * flag. OnTriggerEnter2D then spawns a piece object, passes it the target and an icon texture, and
 * applies the reward to RunDatas or to saved data through AntiDataManager. After that it destroys
 * the prop. Start sets exactly one flag, so each hit follows a single reward branch.
 */
using UnityEngine;

public class PorpBehitShowAMEFX : MonoBehaviour
{
    /// <summary>
    /// Prefab spawned on hit; it needs PorpMoveTo on itself or a child, and SetWeaponPieceTexture
    /// on its root.
    /// </summary>
    public GameObject objPiece;
    public Texture2D txtBullet;
	public Texture2D txtDiamond;
	public Texture2D txtCangku;

	/// <summary>
	/// Piece icons shown on the spawned object; which one is used depends on the stage and a second
	/// random roll in OnTriggerEnter2D.
	/// </summary>
	public Texture2D txtShouNu;
	public Texture2D txtShouqiang;
	public Texture2D txtZidongbuqiang;
	public Texture2D txtSandan;

	public Texture2D  txtJuji;
	public Texture2D  txtJiatelin;

	public Texture2D  txtDaodan;
	public Texture2D  txtLengdongdan;

	public Texture2D  txtJupian;
	public Texture2D  txtShengbo;
	public Texture2D  txtJiguang;

	/// <summary>
	/// Object whose SpriteRenderer shows the box sprite chosen in Start.
	/// </summary>
	public GameObject objBox;

	public Texture2D txtDiamondBox;
	public Texture2D txtCangkuBox;
	public Texture2D txtBulletBox;
	public Texture2D txtPiecesBox;

	/// <summary>
	/// Start sets exactly one of these flags, and that flag picks the branch taken on hit.
	/// </summary>
	private bool bDiamond;
	private bool bCangku;
	private bool bBullet;
	private bool bPieces;

	/// <summary>
	/// Destination handed to PorpMoveTo; Start sets it to a fixed position for each reward type.
	/// </summary>
	private Vector3 vecTarget;
	void Start()
    {
		// Random.Range with int arguments excludes the upper bound, so temp runs from 0 to 100
		// (101 values). The odds work out as: 0–5 diamond, 6/101; 6–10 cangku, 5/101; 11–20
		// bullet, 10/101; 21–100 pieces, 80/101.
		int temp=Random.Range(0,101);
		if(temp<=5){
			vecTarget=new Vector3(-8.38f,4.49f,0);
			Sprite temp2=Sprite.Create(txtDiamondBox, new Rect(0, 0, txtDiamondBox.width, txtDiamondBox.height), new Vector2(0.5f,0.5f));
			objBox.GetComponent<SpriteRenderer> ().sprite = temp2;
			bDiamond =true;
		}
		else if(temp<=10){
			vecTarget=new Vector3(0.23f,-3.69f,0);
			// This box texture uses an off-centre pivot (0.3304151, 0.6675901), unlike the centred
			// pivots of the other boxes.
			Sprite temp2=Sprite.Create(txtCangkuBox, new Rect(0, 0, txtCangkuBox.width, txtCangkuBox.height), new Vector2(0.3304151f,0.6675901f));
			objBox.GetComponent<SpriteRenderer> ().sprite = temp2;
			bCangku=true;
		}
		else if(temp<=20){
			vecTarget=new Vector3(-1.91f,-4.16f,0);
			Sprite temp2=Sprite.Create(txtBulletBox, new Rect(0, 0, txtBulletBox.width, txtBulletBox.height), new Vector2(0.5f,0.5f));
			objBox.GetComponent<SpriteRenderer> ().sprite = temp2;
			bBullet=true;
		}
		else{
			// Unlike the other targets, this one also sets z, to -2.83.
			vecTarget=new Vector3(-7.506f,0.56f,-2.83f);
			Sprite temp2=Sprite.Create(txtPiecesBox, new Rect(0, 0, txtPiecesBox.width, txtPiecesBox.height), new Vector2(0.5f,0.5f));
			objBox.GetComponent<SpriteRenderer> ().sprite = temp2;
			bPieces=true;
		}
    }

    void Update()
    {
    }

	//弹道伤害
    void OnTriggerEnter2D(Collider2D collision)
    {
        // Only colliders tagged herobullet trigger the payout; any other contact is ignored and
        // the prop stays.
        if (collision.tag == "herobullet")
        {
            // The piece spawns at the prop's position with no rotation, and vecTarget is assigned
            // before the move call in every branch.
            GameObject porp = (GameObject)Instantiate(objPiece, transform.position, Quaternion.identity);
			porp.GetComponentInChildren<PorpMoveTo> ().vecTarget = vecTarget;
			// Diamond and cangku only start their own move and set the icon; nothing in RunDatas
			// or saved data changes for them.
			if(bDiamond){
				porp.GetComponentInChildren<PorpMoveTo> ().PorpStartMoveDiamond();
				porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtDiamond;
			}
			if(bCangku){
				porp.GetComponentInChildren<PorpMoveTo> ().PorpStartMoveCangku();
				porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon =	txtCangku;
			}
			if(bBullet){
				porp.GetComponentInChildren<PorpMoveTo> ().PorpStartMove();
				porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtBullet;
				// Ammo refill: when the F_WEAPONAMMO cap is positive, current ammo rises by 20 but
				// never above the cap. With a cap of 50, current 40 gives 40+20=60 ≥ 50, so it
				// becomes 50; current 10 becomes 30.
				if(RunDatas.F_WEAPONAMMO>0){
					// If current ammo is already above the cap, it is left as it is.
					if(RunDatas.F_WEAPONNOWAMMO<=RunDatas.F_WEAPONAMMO){
						if(RunDatas.F_WEAPONNOWAMMO+20>=RunDatas.F_WEAPONAMMO){
							RunDatas.F_WEAPONNOWAMMO=RunDatas.F_WEAPONAMMO;
						}else{
							RunDatas.F_WEAPONNOWAMMO+=20;
						}
					}
					// This flag is raised whenever the cap is positive, even when ammo was already
					// full and nothing was added.
					RunDatas.B_LOADAMMO=true;
				}

			}
			if(bPieces){
				porp.GetComponentInChildren<PorpMoveTo> ().PorpStartMove();
				// Second roll: 0–4 inclusive picks one of five piece slots for the current stage.
				int temp2 = Random.Range (0, 5);
				// The piece is counted even when the stage choice matches no case below, in which
				// case no icon or saved count is set.
				RunDatas.L_PIECESNUM++;
				// Slots 0–2 always add to the WD_BOW, WD_PISTOL and WD_MACHINEGUN keys in every
				// stage; slots 3 and 4 give stage-specific pieces.
				switch (RunDatas.N_STAGECHOOSE) {
				case 1:
					switch (temp2) {
					case 0:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouNu;
						// Stage 1 grants 5 pieces for slots 0–2 and 1 for slots 3–4; every other
						// stage grants 1 for every slot.
						AntiDataManager.AddIntData ("WD_BOW_HAVEQUALITYPIECES", 5);
						// UD_ALLPIECESCOUNT grows by the same amount, and CheckLevelAddLV runs,
						// only while the achievement level is below fLvMax. Once the level is
						// maxed, the per-weapon count still grows.
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 5);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 1:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouqiang;
						AntiDataManager.AddIntData ("WD_PISTOL_HAVEQUALITYPIECES", 5);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 5);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 2:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtZidongbuqiang;
						AntiDataManager.AddIntData ("WD_MACHINEGUN_HAVEQUALITYPIECES", 5);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 5);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 3:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtJuji;
						// Stage 1 slots 3–4 add to the WD_SNIPERRIFLE and WD_JIATELIN keys.
						AntiDataManager.AddIntData ("WD_SNIPERRIFLE_HAVEQUALITYPIECES", 1);
						if(AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax){
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 4:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtJiatelin;
						AntiDataManager.AddIntData ("WD_JIATELIN_HAVEQUALITYPIECES", 1);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					}
					break;
				case 2:
					switch (temp2) {
					case 0:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouNu;
						AntiDataManager.AddIntData ("WD_BOW_HAVEQUALITYPIECES", 1);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 1:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouqiang;
						AntiDataManager.AddIntData ("WD_PISTOL_HAVEQUALITYPIECES", 1);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 2:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtZidongbuqiang;
						AntiDataManager.AddIntData ("WD_MACHINEGUN_HAVEQUALITYPIECES", 1);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 3:
						// Stage 2 slots 3–4 add to the SHENGBO and SANDAN keys.
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShengbo;
						AntiDataManager.AddIntData ("WD_SHENGBO_HAVEQUALITYPIECES", 1);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					case 4:
						porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtSandan;
						AntiDataManager.AddIntData ("WD_SANDAN_HAVEQUALITYPIECES", 1);
						if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
							AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
							AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
						}
						break;
					}
					break;
					case 3:
						switch (temp2) {
						case 0:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouNu;
							AntiDataManager.AddIntData ("WD_BOW_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 1:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouqiang;
							AntiDataManager.AddIntData ("WD_PISTOL_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 2:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtZidongbuqiang;
							AntiDataManager.AddIntData ("WD_MACHINEGUN_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 3:
							// Stage 3 slots 3–4 add to the ROCK and COOL keys.
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtDaodan;
							AntiDataManager.AddIntData ("WD_ROCK_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 4:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtLengdongdan;
							AntiDataManager.AddIntData ("WD_COOL_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						}
						break;
					case 4:
						switch (temp2) {
						case 0:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouNu;
							AntiDataManager.AddIntData ("WD_BOW_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 1:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtShouqiang;
							AntiDataManager.AddIntData ("WD_PISTOL_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 2:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtZidongbuqiang;
							AntiDataManager.AddIntData ("WD_MACHINEGUN_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 3:
							// Stage 4 slots 3–4 add to the JIGUANG and JUPIAN keys.
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtJiguang;
							AntiDataManager.AddIntData ("WD_JIGUANG_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						case 4:
							porp.GetComponent<SetWeaponPieceTexture> ().txtWeapon = txtJupian;
							AntiDataManager.AddIntData ("WD_JUPIAN_HAVEQUALITYPIECES", 1);
							if (AchievementDatas.m_cAchPieces.fAchPieceslLV < AchievementDatas.m_cAchPieces.fLvMax) {
								AntiDataManager.AddIntData ("UD_ALLPIECESCOUNT", 1);
								AchievementDatas.m_cAchPieces.CheckLevelAddLV ();
							}
							break;
						}
						break;
					}
			}
			// The prop is destroyed once the herobullet hit has been handled.
			Destroy (gameObject);
        }
	}
}

/*
 * Runs one card of a gamble panel. When the card starts, it rolls a random reward, shows the
 * reward with a "+amount" label and appends its icon name and amount to shared RunDatas lists. If
 * the player cannot pay, it also sets flags on the parent. OnClick charges the price (200 gold in
 * diamond mode, 4 diamonds in gold mode), refreshes every gold and diamond display and raises the
 * card's sprites. ShowEndItemAndAddData, invoked from elsewhere, later draws one of the first four
 * recorded entries, displays it and credits it through AntiDataManager, doubled when bIsDouble is
 * set. The reveal relies on each Start appending one name and one amount to its mode's pair of
 * lists, so both lists of a pair stay index-aligned.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Card component whose Start reaches EnableBoxCollider and UIGambingNoGoldDiamondShow through
/// transform.parent, so the card needs a parent carrying both components.
/// </summary>
public class UIGambing : MonoBehaviour
{
	/// <summary>
	/// Sprite shown before the reveal; Start swaps its spriteName to the rolled icon.
	/// </summary>
	public GameObject objStartShowItem;
	/// <summary>
	/// Label that Start fills with "+" and the rolled amount.
	/// </summary>
	public GameObject objStartHowNum;
	/// <summary>
	/// Sprite that ShowEndItemAndAddData sets to the drawn icon and, for weapon-piece rewards,
	/// resizes to 230 by 72, tilts +30 degrees and scales to 0.6.
	/// </summary>
	public GameObject objEndShowItem;
	/// <summary>
	/// Hidden after a successful OnClick and again at the end of the reveal.
	/// </summary>
	public GameObject objHid;
	/// <summary>
	/// Marker switched on for weapon-piece rewards and off for gold or diamond rewards, both in
	/// Start and in the reveal.
	/// </summary>
	public GameObject objNoShowSuipian;
	/// <summary>
	/// Label for the revealed amount; for piece rewards it is moved to (-49,-76), tilted -30
	/// degrees and scaled by 1.5.
	/// </summary>
	public GameObject objNum;
	public GameObject objNeedGold;
	public GameObject objNoGoldDiamondHid;

	/// <summary>
	/// Gold mode: the card is priced at 4 diamonds, wins gold on a 50 percent roll and weapon
	/// pieces otherwise, and writes to the lists ending in 2.
	/// </summary>
	public bool bGetGold;
	/// <summary>
	/// Passed to the int overload of Random.Range, whose max is exclusive: 10 and 20 yield 10
	/// through 19, and equal bounds return the min.
	/// </summary>
	public int nGoldMin;
	public int nGoldMax;
	/// <summary>
	/// Diamond mode: the card is priced at 200 gold, wins diamonds on a 10 percent roll and weapon
	/// pieces otherwise, and writes to LST_STR_GAMBLINGTYPE and LST_N_GAMBLINGNUM.
	/// </summary>
	public bool bGetDiamond;
	public int nDiamondMin;
	public int nDiamondMax;
	public bool bGetPieces;
	/// <summary>
	/// Piece amount range shared by both modes' fallback branch; the max is exclusive, as with the
	/// other ranges.
	/// </summary>
	public int nPiecesMin;
	public int nPiecesMax;

	/// <summary>
	/// Selects which pair of lists the reveal reads and whether the credit is doubled: true reads
	/// the lists ending in 2 and credits twice the stored amount.
	/// </summary>
	public bool  bIsDouble;
	/// <summary>
	/// Popup template; OnClick writes the failure text into its UIShowInfo before adding it under
	/// the UI root.
	/// </summary>
	public GameObject objShowInfo;


	// Use this for initialization
	void Start ()
	{
		// Stays 0 when neither mode flag is set, so the label then reads "+0" and no list entry is
		// written.
		int nGetNum = 0;
		// One roll in 0..99 shared by both modes: ret < 10 is a 10 percent chance and ret < 50 a
		// 50 percent chance.
		int ret = Random.Range (0,100);
		// Affordability is only checked here, not charged; the charge happens in OnClick.
		if(bGetDiamond)
		{
			// Diamond mode is priced in gold, 200 of it.
			if(!GoldManger.GetGold(200))
			{
				// On a shortfall the parent is told through its flags to disable its box collider
				// and show the no-gold/diamond notice.
				transform.parent.GetComponent<EnableBoxCollider>().bDisableBoxCol = true;
				transform.parent.GetComponent<UIGambingNoGoldDiamondShow>().bShowNoGoldDiamond = true;
			}
		}

		if(bGetGold)
		{
			// Gold mode is priced in diamonds, 4 of them; the same two parent flags are set on a
			// shortfall.
			if(!DiamondManager.GetDiamond(4))
			{
				transform.parent.GetComponent<EnableBoxCollider>().bDisableBoxCol = true;
				transform.parent.GetComponent<UIGambingNoGoldDiamondShow>().bShowNoGoldDiamond = true;
			}
		}

		if(bGetDiamond)
		{
			if(ret < 10)
			{
				objStartShowItem.GetComponent<UISprite>().spriteName = "GemIco2";
				// Only the currency branches reset the rotation and narrow the width to 0.4; the
				// piece branch leaves the sprite's transform as authored.
				objStartShowItem.transform.localRotation = new Quaternion(0,0,0,0);
				objStartShowItem.transform.localScale = new Vector3(0.4f,1,1);
				
				// Name and amount are appended together so the same index in LST_STR_GAMBLINGTYPE
				// and LST_N_GAMBLINGNUM describes this card; the reveal depends on that pairing.
				RunDatas.LST_STR_GAMBLINGTYPE.Add("GemIco2");
				// With nDiamondMin 5 and nDiamondMax 10 the amount is 5 to 9.
				nGetNum = Random.Range(nDiamondMin,nDiamondMax);
				RunDatas.LST_N_GAMBLINGNUM.Add(nGetNum);
				// Currency rewards hide the piece marker; the else branch shows it.
				objNoShowSuipian.SetActive(false);
			}
			else
			{
				objNoShowSuipian.SetActive(true);
				// Here the amount is appended before the name; the pairing still holds because
				// exactly one name is appended by the chain below for every value of ren.
				nGetNum = Random.Range(nPiecesMin,nPiecesMax);
				RunDatas.LST_N_GAMBLINGNUM.Add(nGetNum);
				// Yields 0..10, giving eleven equally likely weapon icons. The names do not follow
				// ren in order: 4 maps to icoWQ8 and 8 to icoWQ7. Each name still has a 1 in 11
				// chance.
				int ren = Random.Range(0,11);
				if(ren == 0)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ1";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ1");
				}
				else if(ren == 1)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ2";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ2");
				}
				else if(ren == 2)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ3";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ3");
				}
				else if(ren == 3)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ4";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ4");
				}
				else if(ren == 4)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ8";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ8");
				}
				else if(ren == 5)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ6";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ6");
				}
				else if(ren == 6)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ10";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ10");
				}
				else if(ren == 7)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ11";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ11");
				}
				else if(ren == 8)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ7";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ7");
				}
				else if(ren == 9)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ5";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ5");
				}
				else if(ren == 10)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ12";
					RunDatas.LST_STR_GAMBLINGTYPE.Add("icoWQ12");
				}
			}
		}

		// Mirrors the diamond block but writes to LST_STR_GAMBLINGTYPE2 and LST_N_GAMBLINGNUM2 and
		// wins currency on ret 0..49.
		if(bGetGold)
		{
			if(ret < 50)
			{
				objStartShowItem.GetComponent<UISprite>().spriteName = "goldico2";
				objStartShowItem.transform.localRotation = new Quaternion(0,0,0,0);
				objStartShowItem.transform.localScale = new Vector3(0.4f,1,1);
				
				RunDatas.LST_STR_GAMBLINGTYPE2.Add("goldico2");
				// With nGoldMin 100 and nGoldMax 200 the amount is 100 to 199.
				nGetNum = Random.Range(nGoldMin,nGoldMax);
				RunDatas.LST_N_GAMBLINGNUM2.Add(nGetNum);
				objNoShowSuipian.SetActive(false);
			}
			else
			{
				objNoShowSuipian.SetActive(true);
				// Pieces use the same nPiecesMin/nPiecesMax range as diamond mode.
				nGetNum = Random.Range(nPiecesMin,nPiecesMax);
				RunDatas.LST_N_GAMBLINGNUM2.Add(nGetNum);
				// Same eleven-way weapon pick with the same name order as diamond mode, so both
				// type lists hold identical piece names.
				int ren = Random.Range(0,11);
				if(ren == 0)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ1";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ1");
				}
				else if(ren == 1)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ2";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ2");
				}
				else if(ren == 2)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ3";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ3");
				}
				else if(ren == 3)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ4";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ4");
				}
				else if(ren == 4)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ8";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ8");
				}
				else if(ren == 5)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ6";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ6");
				}
				else if(ren == 6)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ10";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ10");
				}
				else if(ren == 7)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ11";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ11");
				}
				else if(ren == 8)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ7";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ7");
				}
				else if(ren == 9)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ5";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ5");
				}
				else if(ren == 10)
				{
					objStartShowItem.GetComponent<UISprite>().spriteName = "icoWQ12";
					RunDatas.LST_STR_GAMBLINGTYPE2.Add("icoWQ12");
				}
			}
		}

		// Shows the last amount rolled; if both mode flags were set, the gold-mode amount is the
		// one displayed.
		objStartHowNum.GetComponent<UILabel>().text = "+" + nGetNum.ToString();

	}
	
	/// <summary>
	/// NGUI click handler. The price is deducted only after the balance check passes. On a
	/// shortfall a popup is created and the method returns before anything is hidden or raised.
	/// </summary>
	void OnClick()
	{
		if(bGetDiamond)
		{
			// Checked again at click time; Start's check only set flags on the parent and did not
			// charge.
			if(GoldManger.GetGold(200))
			{
				GoldManger.MinusGold(200);
				// SendMessage without options requires a receiver, so every object tagged GoldUI
				// needs a LoadGold method or Unity logs an error. Both currencies are refreshed
				// even though only gold changed.
				GameObject[] objs = GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject obj in objs)
				{
					obj.SendMessage("LoadGold");
				}

				GameObject[] objs1 = GameObject.FindGameObjectsWithTag("DiamondUI");
				foreach(GameObject obj in objs1)
				{
					obj.SendMessage("LoadDiamond");
				}
				// Raises the card's sprites before objHid is hidden.
				SetSpriteToTop();
				objHid.SetActive(false);
			}
			else
			{
				// The text is written onto the template before AddChild, so the popup created from
				// objShowInfo under the UI root carries it.
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);


				return;
			}
		}
		
		// If both flags were set, this second charge is reached only after the first succeeded,
		// because the gold shortfall returns early.
		if(bGetGold)
		{
			if(DiamondManager.GetDiamond(4))
			{
				// Same refresh-raise-hide sequence as the diamond branch, after deducting 4
				// diamonds.
				DiamondManager.MinusDiamond(4);
				GameObject[] objs = GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject obj in objs)
				{
					obj.SendMessage("LoadGold");
				}

				GameObject[] objs1 = GameObject.FindGameObjectsWithTag("DiamondUI");
				foreach(GameObject obj in objs1)
				{
					obj.SendMessage("LoadDiamond");
				}
				SetSpriteToTop();
				objHid.SetActive(false);
			}
			else
			{
				// Same popup path as the gold shortfall, with the diamond message.
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Diamond！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
		}
	}

	/// <summary>
	/// Sets this object's sprite to depth 1000 and every child sprite to 1001, placing the card
	/// above panel widgets with lower depths.
	/// </summary>
	public void SetSpriteToTop()
	{
		// Requires a UISprite on this object; GetComponent returns null otherwise and the
		// assignment throws.
		GetComponent<UISprite>().depth = 1000;
		// GetComponentsInChildren also returns this object's own UISprite and skips inactive
		// children, so the own sprite ends at 1001 as well and inactive children keep their depth.
		foreach(UISprite sp in GetComponentsInChildren<UISprite>())
		{
			sp.depth = 1001;
		}
	}

	/// <summary>
	/// Public reveal step that reads the lists filled by Start. It draws one of the first four
	/// entries, so the chosen list must hold at least four items or the indexer throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public void ShowEndItemAndAddData()
	{
		Quaternion endEIL = Quaternion.identity;
		// Tilts used for piece rewards: -30 degrees about Z for the number label and +30 for the
		// item sprite. They are assigned to world rotation, so parent rotations are not added.
		endEIL.eulerAngles = new Vector3(0,0,-30);
		Quaternion endEIR = Quaternion.identity;
		endEIR.eulerAngles = new Vector3(0,0,30);

		if(bIsDouble == true)
		{
			// Yields 0..3; the same index reads both the name and the amount, relying on the
			// paired appends in Start.
			int randomDouble = Random.Range(0,4);
			string strRanDouble = RunDatas.LST_STR_GAMBLINGTYPE2[randomDouble];
			
			// The branches are independent ifs keyed on the icon name. A name matching none of
			// them credits nothing, and only the common tail at the end runs.
			if(strRanDouble == "goldico2")
			{
				objNoShowSuipian.SetActive(false);
				objEndShowItem.GetComponent<UISprite>().spriteName = "goldico2";
				// bIsDouble is true in this branch, so every ternary here takes its doubled side:
				// a stored 15 shows "15x2" and credits 30.
				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				// Currencies are credited with AddLongData under UD_GOLD or UD_DIAMOND; weapon
				// pieces use AddIntData with a per-weapon key.
				AntiDataManager.AddLongData("UD_GOLD",bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "GemIco2")
			{
				objNoShowSuipian.SetActive(false);
				objEndShowItem.GetComponent<UISprite>().spriteName = "GemIco2";
				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddLongData("UD_DIAMOND",bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			// Weapon-piece layout: the marker is shown at depth 1005, the item is resized and
			// centred, and the label is moved and enlarged. Every piece branch repeats this and
			// differs only in icon and key.
			if(strRanDouble == "icoWQ1")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ1";
				// SetRect also sets the sprite's size to 230 by 72, replacing whatever size the
				// start icon had.
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				// The label and the item are tilted in opposite directions, -30 and +30 degrees.
				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);

				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();

				// icoWQ1 credits WD_BOW_HAVEQUALITYPIECES; each other icon maps to its own key,
				// for example icoWQ8 to WD_COOL_HAVEQUALITYPIECES and icoWQ12 to
				// WD_JIGUANG_HAVEQUALITYPIECES.
				AntiDataManager.AddIntData("WD_BOW_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);

			}
			if(strRanDouble == "icoWQ2")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ2";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_PISTOL_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ3")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ3";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_MACHINEGUN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ4")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ4";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_SNIPERRIFLE_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ8")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ8";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_COOL_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ6")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ6";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_ROCK_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ10")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ10";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_JIATELIN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ11")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ11";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_JUPIAN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ7")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ7";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_SHENGBO_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ5")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ5";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_SANDAN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}
			if(strRanDouble == "icoWQ12")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ12";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_JIGUANG_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM2[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM2[randomDouble]);
			}

		}
		else
		{
			// Same draw from the first four entries, but from LST_STR_GAMBLINGTYPE and
			// LST_N_GAMBLINGNUM, the lists diamond-mode cards fill.
			int randomDouble = Random.Range(0,4);
			string strRanDouble = RunDatas.LST_STR_GAMBLINGTYPE[randomDouble];

			// bIsDouble is false here, so every ternary takes its plain side: a stored 15 shows
			// "15" and credits 15.
			if(strRanDouble == "goldico2")
			{
				objNoShowSuipian.SetActive(false);
				objEndShowItem.GetComponent<UISprite>().spriteName = "goldico2";
				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddLongData("UD_GOLD",bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "GemIco2")
			{
				objNoShowSuipian.SetActive(false);
				objEndShowItem.GetComponent<UISprite>().spriteName = "GemIco2";
				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddLongData("UD_DIAMOND",bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			// Same piece layout and icon-to-key mapping as the doubled branch, reading
			// LST_N_GAMBLINGNUM instead.
			if(strRanDouble == "icoWQ1")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ1";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_BOW_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);

			}
			if(strRanDouble == "icoWQ2")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ2";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_PISTOL_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ3")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ3";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_MACHINEGUN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ4")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ4";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_SNIPERRIFLE_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ8")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ8";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_COOL_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ6")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ6";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_ROCK_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ10")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ10";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_JIATELIN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ11")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ11";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_JUPIAN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ7")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ7";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_SHENGBO_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ5")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ5";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_SANDAN_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
			if(strRanDouble == "icoWQ12")
			{
				objNoShowSuipian.SetActive(true);
				objNoShowSuipian.GetComponent<UISprite>().depth = 1005;
				objEndShowItem.GetComponent<UISprite>().spriteName = "icoWQ12";
				objEndShowItem.GetComponent<UISprite>().SetRect(0,0,230,72);
				objEndShowItem.transform.localPosition = new Vector3(0,0,0);

				objNum.transform.rotation = endEIL;
				objNum.transform.localPosition = new Vector3(-49,-76,0);
				objNum.transform.localScale = new Vector3(1.5f,1.5f,1);
				
				objEndShowItem.transform.rotation = endEIR;
				objEndShowItem.transform.localScale = new Vector3(0.6f,0.6f,1);

				objNum.GetComponent<UILabel>().text = bIsDouble ? RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString()+"x"+2:RunDatas.LST_N_GAMBLINGNUM[randomDouble].ToString();
				AntiDataManager.AddIntData("WD_JIGUANG_HAVEQUALITYPIECES",bIsDouble?RunDatas.LST_N_GAMBLINGNUM[randomDouble]*2:RunDatas.LST_N_GAMBLINGNUM[randomDouble]);
			}
		}

		// Runs for every outcome, including an unmatched name, so gold and diamond displays reload
		// right after the credit.
		GameObject[] objs = GameObject.FindGameObjectsWithTag("GoldUI");
		foreach(GameObject obj in objs)
		{
			obj.SendMessage("LoadGold");
		}
		
		GameObject[] objs1 = GameObject.FindGameObjectsWithTag("DiamondUI");
		foreach(GameObject obj in objs1)
		{
			obj.SendMessage("LoadDiamond");
		}
		// Hidden here as well as in OnClick, so the reveal leaves objHid inactive whatever path
		// led to it.
		objHid.SetActive(false);

		// Depth 1100 keeps the amount label above the piece marker at 1005 and the sprites
		// SetSpriteToTop raised to 1000 and 1001.
		objNum.GetComponent<UILabel>().depth = 1100;
	}
}

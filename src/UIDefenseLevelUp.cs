/*
 * Handles the upgrade button on the defense upgrade screen. On each click it reads which defense
 * item is selected from the shared string UIRunDatas.STR_UI_DEFENSETYPESELECT and checks that
 * item's stored level against its cap. It then asks GoldManger whether the price can be paid,
 * deducts it, raises the level stored under the item's AntiDataManager key by one, and rewrites
 * the shared info labels. Every branch runs the same steps in the same order: cap check, gold
 * check and deduction, gold display refresh, level increment and re-read, effect spawn, label
 * update, and a second cap check that switches the labels to MAX text once the new level hits the
 * cap. The selector string is set elsewhere before a click. If it matches no branch, the click
 * does nothing.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;
using CodeStage.AntiCheat.Detectors;

/// <summary>
/// MonoBehaviour placed on the upgrade button. Every paid upgrade calls
/// GetComponent&lt;AudioManagerClass&gt;() on this same GameObject, so that component must be
/// attached alongside it.
/// </summary>
public class UIDefenseLevelUp : MonoBehaviour {

	/// <summary>
	/// Title label whose text is replaced with the selected item's display name after each
	/// successful upgrade.
	/// </summary>
	public GameObject objShowLableName;
	/// <summary>
	/// Label that shows "Now：" followed by either the plain level or a stat derived from it,
	/// depending on which item was upgraded.
	/// </summary>
	public GameObject objNowLevelData;
	/// <summary>
	/// Label that shows "Next：" for the following level, or just "MAX" once the item's cap has been
	/// reached.
	/// </summary>
	public GameObject objNextLevelData;
	/// <summary>
	/// Label that shows a gold figure for the next purchase. It is emptied once the cap is reached.
	/// </summary>
	public GameObject objNeedGold;
	/// <summary>
	/// Per-item level labels. Each one displays its item's level number and is also the parent
	/// under which the level-up effect is spawned for that item.
	/// </summary>
	public GameObject objWallShowLevelLbl;
	public GameObject objLuzhangShowLevelLbl;
	public GameObject objDiciShowLevelLbl;
	public GameObject objDianwangShowLevelLbl;
	public GameObject objZhanshiShowLevelLbl;
	public GameObject objZhanshiPowerShowLevelLbl;
	public GameObject objZhanshiSpeedShowLevelLbl;
	public GameObject objPaotaShowLevelLbl;
	public GameObject objPaotaPowerShowLevelLbl;
	public GameObject objPaotaSpeedShowLevelLbl;
	/// <summary>
	/// Popup prefab. Its UIShowInfo.strInfo is written on the prefab right before
	/// NGUITools.AddChild makes a copy under the UI root, so the copy carries that message.
	/// </summary>
	public GameObject objShowInfo;
	/// <summary>
	/// Effect prefab instantiated under the upgraded item's level label, placed at local offset (0,
	/// 28.5, 0).
	/// </summary>
	public GameObject objUpEfx;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Called by NGUI when this object's collider is clicked. The branches are separate if
	/// statements rather than else-if, yet at most one runs per click: the selector holds a single
	/// value, and each branch only sets it back to its own string (the WALL_DEF branch does not
	/// touch it at all). Every branch returns early on a capped level or a failed gold check, so
	/// nothing is charged, stored or redrawn in those cases.
	/// </summary>
	void OnClick(){

		// Stored level of the selected item. It is read once to price the upgrade and read again
		// after the increment to fill the labels.
		int iLevelStep = 0;
		// Scratch value reused for each stat figure and gold figure written to a label, one after
		// another. It is not a running total.
		int ifNeedGold = 0;


		// Base (wall) branch, capped at level 100.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "WALL_DEF"){
			// The cap check comes first, so a maxed item only shows the popup. No gold is spent,
			// no sound plays and no level is added.
			if(AntiDataManager.LoadIntData("WALL_LEVEL") >= 100){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("WALL_LEVEL");
			// The amount checked and charged is WALL_LVUPNEEDGOLD times the next level number. For
			// example, going from level 4 to 5 with a step price of 20 costs 20 * 5 = 100.
			// GetGold's bool result decides between paying and the No Gold popup.
			if(GoldManger.GetGold(DefenseDatas.WALL_LVUPNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// Deducts the same amount that was just checked, recomputed from the unchanged
				// iLevelStep.
				GoldManger.MinusGold(DefenseDatas.WALL_LVUPNEEDGOLD*(iLevelStep+1));

				// Every GameObject tagged GoldUI is sent LoadGold so the currency displays show
				// the new balance. If no object has the tag, the array is empty and the loop does
				// nothing.
				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				// GetGold returned false: show the popup and return before the stored level
				// changes.
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			// Raises the stored level by exactly one. The next line re-reads it from storage
			// rather than adding locally, so the labels show the value that was actually saved.
			AntiDataManager.AddIntData("WALL_LEVEL",1);

			iLevelStep = AntiDataManager.LoadIntData("WALL_LEVEL");

			// Spawns the level-up effect as a child of this item's level label, then places it
			// 28.5 units above the label's origin in local space.
			GameObject obj = NGUITools.AddChild(objWallShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			objShowLableName.GetComponent<UILabel>().text = "Base";
			objWallShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// The current stat is WALL_HEALT + WALL_HEALTADDNUM * level. For example, with a base
			// of 1000, a step of 50 and a new level of 3, the labels read Now：1150 and Next：1200.
			ifNeedGold = DefenseDatas.WALL_HEALT;
			ifNeedGold += DefenseDatas.WALL_HEALTADDNUM*iLevelStep;
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
			ifNeedGold = DefenseDatas.WALL_HEALT;
			ifNeedGold += DefenseDatas.WALL_HEALTADDNUM*(iLevelStep+1);
			objNextLevelData.GetComponent<UILabel>().text = "Next："+ifNeedGold;
			// The gold label shows WALL_BASEGOLD plus WALL_LVUPNEEDGOLD times the new level.
			ifNeedGold = DefenseDatas.WALL_BASEGOLD;
			ifNeedGold += DefenseDatas.WALL_LVUPNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// If this purchase reached the cap, the labels just written are overwritten: the level
			// gets a (MAX) suffix, Next reads MAX and the gold label is blanked. For example, at
			// level 99 a click charges for level 100, stores 100, and this block runs.
			if(AntiDataManager.LoadIntData("WALL_LEVEL") >= 100){
				objShowLableName.GetComponent<UILabel>().text = "Base";
				iLevelStep = AntiDataManager.LoadIntData("WALL_LEVEL");
				objWallShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"(MAX)";
				ifNeedGold = DefenseDatas.WALL_HEALT;
				ifNeedGold += DefenseDatas.WALL_HEALTADDNUM*iLevelStep;
				objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				// An empty string joined with string.Empty leaves the gold label with no text.
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}

		}
		// Power grid branch. It follows the same steps as the wall branch but uses the DIANWANG
		// constants and key, with a cap of 100.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "DIANWANG_DEF"){
			if(AntiDataManager.LoadIntData("DIANWANG_LEVEL") >= 100){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("DIANWANG_LEVEL");
			// Checks, then deducts, DIANWANG_LEVELUPNEEDGOLD * (level + 1). The deduction only
			// happens when the check succeeds.
			if(GoldManger.GetGold(DefenseDatas.DIANWANG_LEVELUPNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.DIANWANG_LEVELUPNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("DIANWANG_LEVEL",1);

			iLevelStep = AntiDataManager.LoadIntData("DIANWANG_LEVEL");
			GameObject obj = NGUITools.AddChild(objDianwangShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			// Sets the selector back to its own value, so none of the later branches match during
			// this click.
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "DIANWANG_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Power grid";
			objDianwangShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Now and Next use DIANWANG_HEALT + DIANWANG_HEALTADDNUM * level, evaluated at the new
			// level and at the level after it.
			ifNeedGold = DefenseDatas.DIANWANG_HEALT;
			ifNeedGold += DefenseDatas.DIANWANG_HEALTADDNUM*iLevelStep;
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
			ifNeedGold = DefenseDatas.DIANWANG_HEALT;
			ifNeedGold += DefenseDatas.DIANWANG_HEALTADDNUM*(iLevelStep+1);
			objNextLevelData.GetComponent<UILabel>().text = "Next："+ifNeedGold;
			ifNeedGold = DefenseDatas.DIANWANG_BASEGOLD;
			ifNeedGold += DefenseDatas.DIANWANG_LEVELUPNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// The cap was reached by this purchase: the level label gets (MAX), Next reads MAX and
			// the gold text is cleared.
			if(AntiDataManager.LoadIntData("DIANWANG_LEVEL") >= 100){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "DIANWANG_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Power grid";
				iLevelStep = AntiDataManager.LoadIntData("DIANWANG_LEVEL");
				objDianwangShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"(MAX)";
				ifNeedGold = DefenseDatas.DIANWANG_HEALT;
				ifNeedGold += DefenseDatas.DIANWANG_HEALTADDNUM*iLevelStep;
				objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

		// Deceleration zone branch, capped at 3. Unlike the stat branches, Now and Next show level
		// numbers rather than a derived value.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "LUZHANG_DEF"){
			if(AntiDataManager.LoadIntData("LUZHANG_LEVEL") >= 3){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("LUZHANG_LEVEL");
			// Charges LUZHANG_LEVELUPNEEDGOLD * (level + 1). From level 0 that is one step price;
			// from level 2 it is three.
			if(GoldManger.GetGold(DefenseDatas.LUZHANG_LEVELUPNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.LUZHANG_LEVELUPNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("LUZHANG_LEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("LUZHANG_LEVEL");
			GameObject obj = NGUITools.AddChild(objLuzhangShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "LUZHANG_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Deceleration zone(Deceleration50%)";
			objLuzhangShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Now and Next are the plain level and level + 1, so after reaching level 2 they read
			// Now：2 and Next：3.
			objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
			objNextLevelData.GetComponent<UILabel>().text = "Next："+(iLevelStep+1);
			ifNeedGold = DefenseDatas.LUZHANG_BASEGOLD;
			ifNeedGold += DefenseDatas.LUZHANG_LEVELUPNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// At the cap, this branch adds no (MAX) suffix to the level label. Only Next and the
			// gold label change.
			if(AntiDataManager.LoadIntData("LUZHANG_LEVEL") >= 3){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "LUZHANG_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Deceleration zone(Deceleration50%)";
				iLevelStep = AntiDataManager.LoadIntData("LUZHANG_LEVEL");
				objLuzhangShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

		// Sting branch, capped at 3 and laid out the same way as the deceleration zone branch.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "DICI_DEF"){
			if(AntiDataManager.LoadIntData("DICI_LEVEL") >= 3){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("DICI_LEVEL");
			// The gold check and deduction both use DICI_LEVELUPNEEDGOLD * (level + 1).
			if(GoldManger.GetGold(DefenseDatas.DICI_LEVELUPNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.DICI_LEVELUPNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("DICI_LEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("DICI_LEVEL");
			GameObject obj = NGUITools.AddChild(objDiciShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "DICI_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Sting(Now weapon 10% Fire Power)";
			objDiciShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
			objNextLevelData.GetComponent<UILabel>().text = "Next："+(iLevelStep+1);
			// The gold label shows DICI_BASEGOLD plus DICI_LEVELUPNEEDGOLD times the new level.
			ifNeedGold = DefenseDatas.DICI_BASEGOLD;
			ifNeedGold += DefenseDatas.DICI_LEVELUPNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// Reaching 3 switches Next to MAX and empties the gold label. The level label keeps
			// its plain number.
			if(AntiDataManager.LoadIntData("DICI_LEVEL") >= 3){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "DICI_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Sting(Now weapon 10% Fire Power)";
				iLevelStep = AntiDataManager.LoadIntData("DICI_LEVEL");
				objDiciShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}
		// Turret branch, capped at 4. Its labels show level numbers rather than stats.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "PAOTA_DEF"){
			if(AntiDataManager.LoadIntData("PAOTA_LEVEL") >= 4){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("PAOTA_LEVEL");
			// Charges PAOTA_LEVELUPNEEDGOLD * (level + 1), read before the increment.
			if(GoldManger.GetGold(DefenseDatas.PAOTA_LEVELUPNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.PAOTA_LEVELUPNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("PAOTA_LEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("PAOTA_LEVEL");
			GameObject obj = NGUITools.AddChild(objPaotaShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTA_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Turret";
			objPaotaShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Shows level numbers; the first purchase from level 0 gives Now：1 and Next：2.
			objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
			objNextLevelData.GetComponent<UILabel>().text = "Next："+(iLevelStep+1);
			ifNeedGold = DefenseDatas.PAOTA_BASEGOLD;
			ifNeedGold += DefenseDatas.PAOTA_LEVELUPNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// Once the cap of 4 is reached, Next shows MAX and the gold label is emptied.
			if(AntiDataManager.LoadIntData("PAOTA_LEVEL") >= 4){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTA_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Turret";
				iLevelStep = AntiDataManager.LoadIntData("PAOTA_LEVEL");
				objPaotaShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

		// Turret fire power branch, stored under PAOTA_FIREPOWERLEVEL and capped at 100.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "PAOTAFIREPOWER_DEF"){
			if(AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL") >= 100){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
			// Charges PAOTA_LEVELUPFIREPOWERNEEDGOLD * (level + 1).
			if(GoldManger.GetGold(DefenseDatas.PAOTA_LEVELUPFIREPOWERNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.PAOTA_LEVELUPFIREPOWERNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("PAOTA_FIREPOWERLEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
			GameObject obj = NGUITools.AddChild(objPaotaPowerShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTAFIREPOWER_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Turret Fire Power";
			objPaotaPowerShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Now and Next use PAOTA_FIREPOWER + PAOTA_FIREPOWERADDNUM * level. For example, a
			// base of 10, a step of 2 and a new level of 5 give Now：20 and Next：22.
			ifNeedGold = DefenseDatas.PAOTA_FIREPOWER;
			ifNeedGold += DefenseDatas.PAOTA_FIREPOWERADDNUM*iLevelStep;
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
			ifNeedGold = DefenseDatas.PAOTA_FIREPOWER;
			ifNeedGold += DefenseDatas.PAOTA_FIREPOWERADDNUM*(iLevelStep+1);
			objNextLevelData.GetComponent<UILabel>().text = "Next："+ifNeedGold;
			// The gold label shows PAOTA_FIREPOWERBASEGOLD plus the per-step price times the new
			// level.
			ifNeedGold = DefenseDatas.PAOTA_FIREPOWERBASEGOLD;
			ifNeedGold += DefenseDatas.PAOTA_LEVELUPFIREPOWERNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// At 100, Now keeps the stat value and Next turns to MAX. The level label stays a
			// plain number without a suffix.
			if(AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL") >= 100){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTAFIREPOWER_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Turret Fire Power";
				iLevelStep = AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
				objPaotaPowerShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				ifNeedGold = DefenseDatas.PAOTA_FIREPOWER;
				ifNeedGold += DefenseDatas.PAOTA_FIREPOWERADDNUM*iLevelStep;
				objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

		// Turret fire speed branch, stored under PAOTA_FIRESPEEDLEVEL and capped at 20.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "PAOTAFIRESPEED_DEF"){
			if(AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL") >= 20){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
			// Charges PAOTA_LEVELUPFIRESPEEDNEEDGOLD * (level + 1).
			if(GoldManger.GetGold(DefenseDatas.PAOTA_LEVELUPFIRESPEEDNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.PAOTA_LEVELUPFIRESPEEDNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("PAOTA_FIRESPEEDLEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
			GameObject obj = NGUITools.AddChild(objPaotaSpeedShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTAFIRESPEED_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Turret Fire Speed";
			objPaotaSpeedShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Integer arithmetic. For example, a base of 100, a step of 5 and a new level of 4
			// give Now：120 and Next：125.
			ifNeedGold = DefenseDatas.PAOTA_FIRESPEED;
			ifNeedGold += DefenseDatas.PAOTA_FIRESPEEDADDNUM*iLevelStep;
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
			ifNeedGold = DefenseDatas.PAOTA_FIRESPEED;
			ifNeedGold += DefenseDatas.PAOTA_FIRESPEEDADDNUM*(iLevelStep+1);
			objNextLevelData.GetComponent<UILabel>().text = "Next："+ifNeedGold;
			// The gold label shows PAOTA_FIRESPEEDBASEGOLD plus PAOTA_LEVELUPFIRESPEEDNEEDGOLD
			// times the new level.
			ifNeedGold = DefenseDatas.PAOTA_FIRESPEEDBASEGOLD;
			ifNeedGold += DefenseDatas.PAOTA_LEVELUPFIRESPEEDNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// Reaching 20 replaces Next with MAX and blanks the gold label, while Now keeps the
			// final stat.
			if(AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL") >= 20){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTAFIRESPEED_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Turret Fire Speed";
				iLevelStep = AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
				objPaotaSpeedShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				ifNeedGold = DefenseDatas.PAOTA_FIRESPEED;
				ifNeedGold += DefenseDatas.PAOTA_FIRESPEEDADDNUM*iLevelStep;
				objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

		// Soldier branch, capped at 2, so starting from 0 it can be bought at most twice.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "ZHANSHI_DEF"){
			if(AntiDataManager.LoadIntData("ZHANSHI_LEVEL") >= 2){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_LEVEL");
			// Charges ZHANSHI_LEVELUPNEEDGOLD * (level + 1). Starting from 0, that is one step
			// price for the first purchase and two for the second.
			if(GoldManger.GetGold(DefenseDatas.ZHANSHI_LEVELUPNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.ZHANSHI_LEVELUPNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("ZHANSHI_LEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_LEVEL");
			GameObject obj = NGUITools.AddChild(objZhanshiShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHI_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Soldier";
			objZhanshiShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Now and Next show the level numbers themselves, as in the other capped-item
			// branches.
			objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
			objNextLevelData.GetComponent<UILabel>().text = "Next："+(iLevelStep+1);
			ifNeedGold = DefenseDatas.ZHANSHI_BASEGOLD;
			ifNeedGold += DefenseDatas.ZHANSHI_LEVELUPNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// At 2, Next switches to MAX and the gold label is emptied.
			if(AntiDataManager.LoadIntData("ZHANSHI_LEVEL") >= 2){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHI_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Soldier";
				iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_LEVEL");
				objZhanshiShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				objNowLevelData.GetComponent<UILabel>().text = "Now："+iLevelStep;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}

		}

		// Soldier fire power branch, stored under ZHANSHI_FIREPOWERLEVEL and capped at 100.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "ZHANSHIFIREPOWER_DEF"){
			if(AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL") >= 100){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL");
			// Charges ZHANSHI_LEVELUPFIREPOWERNEEDGOLD * (level + 1), before the level is raised.
			if(GoldManger.GetGold(DefenseDatas.ZHANSHI_LEVELUPFIREPOWERNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.ZHANSHI_LEVELUPFIREPOWERNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("ZHANSHI_FIREPOWERLEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL");
			GameObject obj = NGUITools.AddChild(objZhanshiPowerShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHIFIREPOWER_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Soldier Fire Power";
			objZhanshiPowerShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Now and Next use ZHANSHI_FIREPOWER + ZHANSHI_FIREPOWERADDNUM * level, at the new
			// level and at the one after.
			ifNeedGold = DefenseDatas.ZHANSHI_FIREPOWER;
			ifNeedGold += DefenseDatas.ZHANSHI_FIREPOWERADDNUM*iLevelStep;
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
			ifNeedGold = DefenseDatas.ZHANSHI_FIREPOWER;
			ifNeedGold += DefenseDatas.ZHANSHI_FIREPOWERADDNUM*(iLevelStep+1);
			objNextLevelData.GetComponent<UILabel>().text = "Next："+ifNeedGold;
			// The gold label shows ZHANSHI_FIREPOWERBASEGOLD plus the per-step price times the new
			// level.
			ifNeedGold = DefenseDatas.ZHANSHI_FIREPOWERBASEGOLD;
			ifNeedGold += DefenseDatas.ZHANSHI_LEVELUPFIREPOWERNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// At 100, Next reads MAX and the gold label is cleared. Now keeps the stat value.
			if(AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL") >= 100){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHIFIREPOWER_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Soldier Fire Power";
				iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL");
				objZhanshiPowerShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				ifNeedGold = DefenseDatas.ZHANSHI_FIREPOWER;
				ifNeedGold += DefenseDatas.ZHANSHI_FIREPOWERADDNUM*iLevelStep;
				objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

		// Soldier fire speed branch, stored under ZHANSHI_FIRESPEEDLEVEL, capped at 20, and the
		// last check in the chain.
		if(UIRunDatas.STR_UI_DEFENSETYPESELECT == "ZHANSHIFIRESPEED_DEF"){
			if(AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL") >= 20){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return ;
			}
			iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL");
			// Charges ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD * (level + 1).
			if(GoldManger.GetGold(DefenseDatas.ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD*(iLevelStep+1))){
				this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				GoldManger.MinusGold(DefenseDatas.ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD*(iLevelStep+1));

				GameObject[] huobiUI =  GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject temp in huobiUI){
					temp.SendMessage("LoadGold");
				}
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}
			AntiDataManager.AddIntData("ZHANSHI_FIRESPEEDLEVEL",1);
			iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL");
			GameObject obj = NGUITools.AddChild(objZhanshiSpeedShowLevelLbl,objUpEfx);
			obj.transform.localPosition = new Vector3(0f,28.5f,0f);
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHIFIRESPEED_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Soldier Fire Speed";
			objZhanshiSpeedShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
			// Now and Next use ZHANSHI_FIRESPEED + ZHANSHI_FIRESPEEDADDNUM * level, at the new
			// level and at the one after.
			ifNeedGold = DefenseDatas.ZHANSHI_FIRESPEED;
			ifNeedGold += DefenseDatas.ZHANSHI_FIRESPEEDADDNUM*iLevelStep;
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
			ifNeedGold = DefenseDatas.ZHANSHI_FIRESPEED;
			ifNeedGold += DefenseDatas.ZHANSHI_FIRESPEEDADDNUM*(iLevelStep+1);
			objNextLevelData.GetComponent<UILabel>().text = "Next："+ifNeedGold;
			ifNeedGold = DefenseDatas.ZHANSHI_FIRESPEEDBASEGOLD;
			ifNeedGold += DefenseDatas.ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD*iLevelStep;
			objNeedGold.GetComponent<UILabel>().text = ifNeedGold+"";

			// Reaching 20 swaps Next to MAX and empties the gold label. The level label keeps its
			// plain number.
			if(AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL") >= 20){
				UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHIFIRESPEED_DEF";
				objShowLableName.GetComponent<UILabel>().text = "Soldier Fire Speed";
				iLevelStep = AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL");
				objZhanshiSpeedShowLevelLbl.GetComponent<UILabel>().text = iLevelStep+"";
				ifNeedGold = DefenseDatas.ZHANSHI_FIRESPEED;
				ifNeedGold += DefenseDatas.ZHANSHI_FIRESPEEDADDNUM*iLevelStep;
				objNowLevelData.GetComponent<UILabel>().text = "Now："+ifNeedGold;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = ""+string.Empty;
			}
		}

	}
}

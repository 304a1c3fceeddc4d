/*
 * Handles a click that buys one star for the weapon type currently selected in the shared
 * UIRunDatas, paying a gold price read from a label. The selected type is compared with the pinyin
 * of each of eleven weapon names. A match loads that weapon's stored star count; below 6 it
 * charges gold, refreshes every GoldUI-tagged object, shakes, and adds one to the count. Lack of
 * gold or a full count shows a message popup instead. Afterwards the selected weapon button
 * reloads its stars and ammo, and plays an upgrade effect only if a star was added.
 */
using UnityEngine;
public class UIUpdateWeaponStart : MonoBehaviour {
	/// <summary>
	/// Popup prefab whose UIShowInfo.strInfo is set before each copy is added under the UI root, so
	/// the new copy carries that text.
	/// </summary>
	public GameObject objShowInfo;
	/// <summary>
	/// Object whose UILabel text holds the price; it is parsed again on every click, so a changed
	/// label takes effect at once.
	/// </summary>
	public GameObject objNeedGold;
	/// <summary>
	/// Price from the last successful parse; it is read only inside OnClick.
	/// </summary>
	long fNeedGold;
	void Start () {
	
	}
	
	 void Update () {
	}
	/// <summary>
	/// NGUI calls this on click. The weapon blocks below are independent ifs rather than else-ifs,
	/// so every comparison runs, and any block that matches acts on its own stored star counter.
	/// </summary>
	void OnClick() {
		try{
			// A label of "1500" gives 1500. Empty or non-numeric text, or a missing UILabel,
			// throws, and the catch returns before any gold is touched or any display is
			// refreshed.
			fNeedGold=System.Convert.ToInt64(objNeedGold.GetComponent<UILabel>().text);
		}catch {
			return;	
		}
		// Set only when a counter was actually incremented; it decides whether the upgrade effect
		// plays at the end.
		bool isUp=false;
		// Holds the star count loaded by the matching block; it is only compared with 6.
		int StarsNum=0;
		// Matching compares the stored selection with the pinyin form of the English weapon name,
		// so the selection must have been stored in that same form for any block to run.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Crossbow")){
			Debug.Log(AntiDataManager.LoadIntData("WD_BOW_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_BOW_STARTS");
			// Counts 0 to 5 may be upgraded. A stored 5 passes and becomes 6; the next click on 6
			// falls through to the highest-star message.
			if(StarsNum<6){
				// The result of GetGold gates the purchase: true leads to the deduction, false to
				// the no-gold popup and an early return.
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					// Gold is taken before the GoldUI objects are told to LoadGold, so they read
					// the reduced balance.
					GoldManger.MinusGold(fNeedGold);
					// FindGameObjectsWithTag returns only active objects, so inactive gold
					// displays are not refreshed here.
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					// The text is written onto the prefab before AddChild makes the copy.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					// Returning here also skips the star and ammo refresh below, since nothing was
					// changed.
					return;
				}
				GetComponent<Shake>().TargetShake();
				// The counter is incremented only after payment has succeeded; the feedback shake
				// plays first.
				AntiDataManager.AddIntData("WD_BOW_STARTS",1);
				isUp=true;
			}else{
				// No return here, so the refresh at the end still runs, with isUp left false so no
				// effect plays.
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		// Same steps as the crossbow block, applied to the pistol's own stored counter.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Pistol")){
			Debug.Log(AntiDataManager.LoadIntData("WD_PISTOL_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_PISTOL_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_PISTOL_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		// Each remaining block repeats this flow, with only the weapon name and the stored key
		// changing. A change to the rule (the cap of 6, the price handling or the messages) must
		// therefore be made in every block to keep all weapons consistent.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("MachineGun")){
			Debug.Log(AntiDataManager.LoadIntData("WD_MACHINEGUN_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_MACHINEGUN_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_MACHINEGUN_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Sniper rifle")){
			Debug.Log(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_SNIPERRIFLE_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Cold Gun")){
			Debug.Log(AntiDataManager.LoadIntData("WD_COOL_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_COOL_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_COOL_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Rocket Launcher")){
			Debug.Log(AntiDataManager.LoadIntData("WD_ROCK_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_ROCK_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_ROCK_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Gattling")){
			Debug.Log(AntiDataManager.LoadIntData("WD_JIATELIN_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_JIATELIN_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_JIATELIN_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Sawblade Gun")){
			Debug.Log(AntiDataManager.LoadIntData("WD_JUPIAN_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_JUPIAN_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_JUPIAN_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Soundwave Gun")){
			Debug.Log(AntiDataManager.LoadIntData("WD_SHENGBO_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_SHENGBO_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_SHENGBO_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Shotgun")){
			Debug.Log(AntiDataManager.LoadIntData("WD_SANDAN_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_SANDAN_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_SANDAN_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("Laser Gun")){
			Debug.Log(AntiDataManager.LoadIntData("WD_JIGUANG_STARTS").ToString());
			StarsNum=AntiDataManager.LoadIntData("WD_JIGUANG_STARTS");
			if(StarsNum<6){
				if(GoldManger.GetGold(fNeedGold)){
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					GameObject[] goldUIs= GameObject.FindGameObjectsWithTag ("GoldUI");
					foreach(GameObject goldUI in goldUIs){
						goldUI.SendMessage("LoadGold");
					}
				}else{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					return;
				}
				GetComponent<Shake>().TargetShake();
				AntiDataManager.AddIntData("WD_JIGUANG_STARTS",1);
				isUp=true;
			}else{
				objShowInfo.GetComponent<UIShowInfo>().strInfo="Is the current quality of the highest star！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
			}
		}
		// Reached after a purchase or after the highest-star message, but not after a parse
		// failure or lack of gold. It reloads the display for the selected type on the shared
		// selected weapon button.
		UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadStarts(UIRunDatas.STR_UI_SELECTWEAPONTYPE);//Refresh the star
		UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadAmmo(UIRunDatas.STR_UI_SELECTWEAPONTYPE);//Refresh the ammo
		// The effect plays only after a paid increment, never when the count was already at 6.
		if(isUp){
			UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().ShowStartUpEfx(UIRunDatas.STR_UI_SELECTWEAPONTYPE);
		}
	}
}

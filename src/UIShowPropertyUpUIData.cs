/*
 * Fills an upgrade panel for one weapon property. It reads the chosen weapon and property strings
 * from UIRunDatas, loads the saved level and base value for that pair through AntiDataManager, and
 * writes the current value, the next value and the upgrade cost into three UILabel texts. Values
 * come from GetNextLevelData (base plus a fixed step per level) and costs from GetNextLevelMoney
 * (base times level plus one), with each weapon's steps, caps and cost bases taken from
 * DefaultWeaponDatas. When the saved level has reached its cap, the property object gets
 * ShowLvMaxAndData, this GameObject is destroyed, and the labels show MAX with an empty cost.
 * Start runs the pass once, and ShowUpUIProperty reads storage fresh on every call, so a later
 * call redraws the panel from current saved data.
 */
using UnityEngine;
using CodeStage.AntiCheat.Storage;

/// <summary>
/// The four public fields below are serialized by Unity and are set in the Inspector.
/// ShowUpUIProperty dereferences them directly, so each must point to a GameObject that carries the
/// component it is asked for.
/// </summary>
public class UIShowPropertyUpUIData : MonoBehaviour {

	/// <summary>
	/// Holds the UILabel for the property value at the saved level. Its text starts with the Now
	/// prefix and, for percentage stats, ends with a percent sign.
	/// </summary>
	public GameObject objNowLevelData;
	/// <summary>
	/// Holds the UILabel for the value one level higher. Once the saved level reaches the cap, its
	/// text becomes the literal MAX instead.
	/// </summary>
	public GameObject objNextLevelData;
	/// <summary>
	/// Holds the UILabel for the upgrade cost. Below the cap it gets the GetNextLevelMoney result;
	/// at or above the cap it is set to string.Empty.
	/// </summary>
	public GameObject objLevelUpMoney;
	/// <summary>
	/// Must carry a UISetPropertyObj component. It is touched only in the capped case, where it
	/// receives true and the current value.
	/// </summary>
	public GameObject objProperty;

	// Use this for initialization
	void Start () {
		// Fills every label once, when the component starts, from the UIRunDatas selection and
		// stored data present at that moment. A later change of selection shows up only if
		// ShowUpUIProperty is called again.
		ShowUpUIProperty ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Returns the cost of raising a property from level nLevel to nLevel + 1. It starts from
	/// MoenyBase and adds MoenyBase nLevel more times, so the result equals MoenyBase * (nLevel +
	/// 1). For example, a base of 100 costs 100 at level 0 and 400 at level 3. A zero or negative
	/// nLevel skips the loop and returns the base itself. The sum is unchecked int arithmetic, so a
	/// very large base or level wraps around instead of throwing.
	/// </summary>
	int GetNextLevelMoney(int MoenyBase,int nLevel){
		// Starting at the base, not at zero, means level 0 already costs one full base, not
		// nothing.
		int nLevelMoney = MoenyBase;
		// The work grows linearly with nLevel. Every shown caller passes a level that is below its
		// cap, because the cost is only computed on the non-capped path.
		for (int i = 0; i < nLevel; ++i) {
			nLevelMoney += MoenyBase;		
		}
		return nLevelMoney;
	}

	/// <summary>
	/// Returns a stat value at a given level by linear growth: DataBase + nAddData * nLevel, built
	/// by repeated addition. With base 10, step 5 and level 3, the loop adds 5 three times and
	/// returns 25; level 0 returns 10 unchanged. A negative nAddData makes the value fall per
	/// level, and a negative nLevel leaves the base as it is. ShowUpUIProperty calls it with the
	/// saved level for Now and with level + 1 for Next, so those two numbers differ by exactly
	/// nAddData.
	/// </summary>
	int GetNextLevelData(int DataBase,int nAddData,int nLevel){
		// The stored base is treated as the value at level 0, and each saved level adds one step
		// on top of it.
		int nLevelData = DataBase;
		for (int i = 0; i < nLevel; ++i) {
			nLevelData += nAddData;		
		}
		// Like GetNextLevelMoney, the result is unchecked int arithmetic and wraps silently on
		// overflow.
		return nLevelData;
	}

	int GetNextAmmoData(int DataBase, int nAddData, int nLevel){
		int nLevelData = DataBase;
		for (int i = 0; i < nLevel; ++i) {
			nLevelData += nAddData;
		}
		return nLevelData;
	}
	

	/// <summary>
	/// Picks the work by comparing UIRunDatas.STR_UI_SELECTWEAPONTYPE and STR_UI_SELECTPROPERTYTYPE
	/// with PinyinHelper.GetPinyin of fixed labels, then fills the labels for the matching weapon
	/// and property. Every comparison is a separate if, not else-if, so all checks run on each call
	/// and any matching block writes in turn. If the selection matches no block that writes labels,
	/// nothing is changed and the labels keep their previous text. Each block reads storage again
	/// for every label instead of caching, so the three labels reflect storage at the moment of
	/// each read.
	/// </summary>
	public void ShowUpUIProperty(){
		// Holds the saved upgrade level for whichever block runs. Each block assigns it from
		// storage before using it, so the initial 0 is never read for display.
		int nLevelTemp = 0;
		//nobi
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Crossbow")){
			//nobi skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{
				
			}
			// Crossbow critical: the level comes from WD_BOW_UPDOUBLEPOWERLEVEL and the base from
			// WD_BOW_DOUBLEPOWER. Both value labels append a percent sign, so the stored number is
			// presented as a percentage.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_BOW_UPDOUBLEPOWERLEVEL");

				// The check uses >= rather than ==, so a saved level above
				// BOW_LEVELMAX_DOUBLEPOWER is also handled as capped instead of offering another
				// upgrade.
				if(nLevelTemp >= DefaultWeaponDatas.BOW_LEVELMAX_DOUBLEPOWER){
					// Hands true and the capped value to ShowLvMaxAndData on objProperty's
					// UISetPropertyObj. The value is computed exactly as the Now label below
					// computes it, so the property object and the panel show the same number.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_DOUBLEPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					// Unity defers Object.Destroy until the end of the current frame, so the label
					// writes that follow still run this frame. After the frame, this GameObject
					// and its children are removed.
					Destroy(this.gameObject);
					// Recomputes the capped value for display. For example, base 10, step 2 and
					// level 5 give 10 + 2 * 5 = 20, shown after the Now prefix as 20%.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_DOUBLEPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// Replaces the next-level preview with the literal MAX, because no higher
					// level is offered.
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					// Blanks the cost label, since there is nothing left to buy.
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// Below the cap, the Now label shows the value at the saved level. For
					// example, base 10, step 2 and level 3 give 16%.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_DOUBLEPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// Passes nLevelTemp + 1 to preview the value after buying one more level,
					// which is 18% in the same example. The stored level itself is not changed
					// here.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_DOUBLEPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Shows the price of that one level from BOW_LEVELUP_DOUBLEPOWERBASEGOLD. At
					// level 3 with a base of 50, this is 50 * 4 = 200.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.BOW_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}

			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Crossbow power reads WD_BOW_UPFIREPOWERLEVEL for the level and WD_BOW_FIREPOWER for
			// the base. Unlike the critical block, its labels show a plain number without a
			// percent sign.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL");
				
				// A saved level equal to or past BOW_LEVELMAX_POWER takes the capped path.
				if(nLevelTemp >= DefaultWeaponDatas.BOW_LEVELMAX_POWER){
					// Reports the capped fire power, WD_BOW_FIREPOWER plus
					// BOW_LEVELUP_ADDFIREPOWER for each saved level, to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER,nLevelTemp));
					// This runs before the label writes, but the removal only happens at frame
					// end, so the writes below still take effect.
					Destroy(this.gameObject);
					// Shows the same capped number that was just passed to ShowLvMaxAndData.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// Current fire power: the stored base plus one BOW_LEVELUP_ADDFIREPOWER step
					// per level. Base 40, step 4 and level 2 show 48.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The preview is one step higher, 52 in that example, computed by passing
					// level + 1.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREPOWER"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// The cost grows with the level. With BOW_LEVELUP_FIREPOWERBASEGOLD at 80 and
					// level 2, it shows 240.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.BOW_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Crossbow speed follows the same pattern with the WD_BOW_UPFIRESPEEDLEVEL and
			// WD_BOW_FIRESPEED keys and the BOW_*_FIRESPEED constants. Its labels have no percent
			// sign.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_BOW_UPFIRESPEEDLEVEL");
				
				// The cap for this stat is BOW_LEVELMAX_FIRESPEED, which is independent of the
				// other crossbow caps.
				if(nLevelTemp >= DefaultWeaponDatas.BOW_LEVELMAX_FIRESPEED){
					// Informs the property object that fire speed is maxed, passing the fire speed
					// at the saved level.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIRESPEED"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// The Now label keeps showing the final value even though the panel GameObject
					// is scheduled for removal.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIRESPEED"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// Shows WD_BOW_FIRESPEED advanced by BOW_LEVELUP_ADDFIRESPEED once per saved
					// level. A negative step would make the shown value drop per level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIRESPEED"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// Next is always one step from Now, because only the level argument differs.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIRESPEED"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost is BOW_LEVELUP_FIRESPEEDBASEGOLD times (level + 1), so level 0 costs
					// one base.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.BOW_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Crossbow repel reads WD_BOW_UPFIREMOVEBACKLEVEL and WD_BOW_FIREMOVEBACK. It is the
			// last crossbow property that writes labels.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_BOW_UPFIREMOVEBACKLEVEL");
				
				// Reaching BOW_LEVELMAX_FIREMOVEBACK switches to the MAX display.
				if(nLevelTemp >= DefaultWeaponDatas.BOW_LEVELMAX_FIREMOVEBACK){
					// Passes the repel value at the cap, base plus step times level, to the
					// property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREMOVEBACK"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREMOVEBACK,nLevelTemp));
					Destroy(this.gameObject);
					// Displayed without a percent sign, unlike crossbow critical.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREMOVEBACK"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREMOVEBACK,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current repel value at the saved level. For example, base 5, step 1 and
					// level 4 show 9.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREMOVEBACK"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREMOVEBACK,nLevelTemp).ToString();
					// Preview at level + 1, which is 10 in that example.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_BOW_FIREMOVEBACK"),DefaultWeaponDatas.BOW_LEVELUP_ADDFIREMOVEBACK,nLevelTemp+1).ToString();
					// The price uses BOW_LEVELUP_FIREMOVEBACKBASEGOLD. Base 30 at level 4 gives
					// 150.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.BOW_LEVELUP_FIREMOVEBACKBASEGOLD,nLevelTemp).ToString();
				}
			}
			//没弩箭技能
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
		}
		//pistol
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Pistol")){
			//pistol skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_PISTOL_UPSHOTBREAKLEVEL");
				
				// Pistol cross uses the WD_PISTOL_UPSHOTBREAKLEVEL and WD_PISTOL_SHOTBREAK keys,
				// with the PISTOL_*_SHOTBREAK constants as cap, step and cost base.
				if(nLevelTemp >= DefaultWeaponDatas.PISTOL_LEVELMAX_SHOTBREAK){
					// Reports the capped shot-break value. The same expression feeds the Now
					// label, so the two agree.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_SHOTBREAK"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDSHOTBREAK,nLevelTemp));
					// Deferred removal of this GameObject; the three label writes below still run
					// this frame.
					Destroy(this.gameObject);
					// Shot break is shown as a percentage, like the critical stats.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_SHOTBREAK"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDSHOTBREAK,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// Below the cap, the value at the saved level is shown with a percent sign.
					// Base 20, step 5 and level 2 display 30%.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_SHOTBREAK"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDSHOTBREAK,nLevelTemp).ToString()+"%";
					// The same base and step with level 3 display 35%.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_SHOTBREAK"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDSHOTBREAK,nLevelTemp+1).ToString()+"%";
					// Costs PISTOL_LEVELUP_SHOTBREAKBASEGOLD times (level + 1).
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.PISTOL_LEVELUP_SHOTBREAKBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Pistol critical uses the WD_PISTOL_UPDOUBLEPOWERLEVEL level key and the
			// WD_PISTOL_DOUBLEPOWER base key.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_PISTOL_UPDOUBLEPOWERLEVEL");
				
				// The >= test also covers stored levels that somehow exceed
				// PISTOL_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.PISTOL_LEVELMAX_DOUBLEPOWER){
					// Hands the maxed critical value to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_DOUBLEPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Like every critical stat in this method, it carries a percent suffix.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_DOUBLEPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical value: for example, base 5, step 1 and level 7 show
					// 12%.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_DOUBLEPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The preview one level up would be 13% in that example.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_DOUBLEPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Uses PISTOL_LEVELUP_DOUBLEPOWERBASEGOLD. At level 7 the cost is eight times
					// that base.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.PISTOL_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Pistol power reads WD_PISTOL_UPFIREPOWERLEVEL and WD_PISTOL_FIREPOWER and shows
			// plain numbers.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_PISTOL_UPFIREPOWERLEVEL");
				
				// Pistol power has its own cap, PISTOL_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.PISTOL_LEVELMAX_POWER){
					// Passes the power at the capped level, which is WD_PISTOL_FIREPOWER plus
					// PISTOL_LEVELUP_ADDFIREPOWER per level.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIREPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// The final power stays visible until the deferred Destroy completes.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIREPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current power, computed from the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIREPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// Adds one more PISTOL_LEVELUP_ADDFIREPOWER step for the preview.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIREPOWER"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// The cost scales linearly with level from PISTOL_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.PISTOL_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Pistol speed uses the WD_PISTOL_UPFIRESPEEDLEVEL and WD_PISTOL_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_PISTOL_UPFIRESPEEDLEVEL");
				
				// PISTOL_LEVELMAX_FIRESPEED decides the capped path.
				if(nLevelTemp >= DefaultWeaponDatas.PISTOL_LEVELMAX_FIRESPEED){
					// Reports the capped speed value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIRESPEED"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows that capped speed after the Now prefix.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIRESPEED"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIRESPEED"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed at level + 1.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_PISTOL_FIRESPEED"),DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from PISTOL_LEVELUP_FIRESPEEDBASEGOLD. A base of 60 at level 1 gives
					// 120.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.PISTOL_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
		}
		//machinegun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("MachineGun")){
			//machinegun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Machine gun critical reads WD_MACHINEGUN_UPDOUBLEPOWERLEVEL and
			// WD_MACHINEGUN_DOUBLEPOWER and shows percentages.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_MACHINEGUN_UPDOUBLEPOWERLEVEL");
				
				// Capped once the stored level reaches MACHINEGUN_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.MACHINEGUN_LEVELMAX_DOUBLEPOWER){
					// Reports the maxed critical value to the property object before the panel is
					// scheduled for removal.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_DOUBLEPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped critical value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_DOUBLEPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage, e.g. base 8, step 2 and level 0 show 8%.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_DOUBLEPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The next critical percentage, 10% in that example.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_DOUBLEPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// At level 0 the cost is exactly MACHINEGUN_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.MACHINEGUN_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Machine gun power uses the WD_MACHINEGUN_UPFIREPOWERLEVEL and
			// WD_MACHINEGUN_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_MACHINEGUN_UPFIREPOWERLEVEL");
				
				// The cap is MACHINEGUN_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.MACHINEGUN_LEVELMAX_POWER){
					// Passes the capped power to UISetPropertyObj.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIREPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Plain-number display of the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIREPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIREPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIREPOWER"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// The price for that level from MACHINEGUN_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.MACHINEGUN_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Machine gun speed uses the WD_MACHINEGUN_UPFIRESPEEDLEVEL and
			// WD_MACHINEGUN_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_MACHINEGUN_UPFIRESPEEDLEVEL");
				
				// The cap is MACHINEGUN_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.MACHINEGUN_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIRESPEED"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIRESPEED"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIRESPEED"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_MACHINEGUN_FIRESPEED"),DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from MACHINEGUN_LEVELUP_FIRESPEEDBASEGOLD, multiplied by level + 1.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.MACHINEGUN_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
		}
		//snipper rifle
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sniper rifle")){
			//snipper rifle skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPSHOTBREAKLEVEL");
				
				// Sniper rifle cross uses the WD_SNIPERRIFLE_UPSHOTBREAKLEVEL and
				// WD_SNIPERRIFLE_SHOTBREAK keys with the SNIPERRIFLE_*_SHOTBREAK constants. This
				// check decides the capped path.
				if(nLevelTemp >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_SHOTBREAK){
					// Reports the capped shot-break value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_SHOTBREAK"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDSHOTBREAK,nLevelTemp));
					Destroy(this.gameObject);
					// Shown with a percent sign, matching the pistol shot-break display.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_SHOTBREAK"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDSHOTBREAK,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current shot break as a percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_SHOTBREAK"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDSHOTBREAK,nLevelTemp).ToString()+"%";
					// The next shot break as a percentage.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_SHOTBREAK"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDSHOTBREAK,nLevelTemp+1).ToString()+"%";
					// Costs SNIPERRIFLE_LEVELUP_SHOTBREAKBASEGOLD times (level + 1).
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_SHOTBREAKBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Sniper rifle critical uses the WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL and
			// WD_SNIPERRIFLE_DOUBLEPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL");
				
				// The cap is SNIPERRIFLE_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_DOUBLEPOWER){
					// Reports the maxed critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_DOUBLEPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of that value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_DOUBLEPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical value, as a percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_DOUBLEPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical value one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_DOUBLEPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from SNIPERRIFLE_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects")){
				
			}
			// Sniper rifle power uses the WD_SNIPERRIFLE_UPFIREPOWERLEVEL and
			// WD_SNIPERRIFLE_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPFIREPOWERLEVEL");
				
				// The cap is SNIPERRIFLE_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_POWER){
					// Passes the capped power to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIREPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIREPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIREPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIREPOWER"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from SNIPERRIFLE_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Sniper rifle speed uses the WD_SNIPERRIFLE_UPFIRESPEEDLEVEL and
			// WD_SNIPERRIFLE_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPFIRESPEEDLEVEL");
				
				// The cap is SNIPERRIFLE_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIRESPEED"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIRESPEED"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIRESPEED"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_FIRESPEED"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from SNIPERRIFLE_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			// Sniper rifle reload reads WD_SNIPERRIFLE_UPRELOADTIMELEVEL and
			// WD_SNIPERRIFLE_RELOADTIME. The shown value moves by
			// SNIPERRIFLE_LEVELUP_ADDRELOADTIME per level, and whether it rises or falls depends
			// on that constant's sign.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPRELOADTIMELEVEL");
				
				// The cap is SNIPERRIFLE_LEVELMAX_RELOADTIME.
				if(nLevelTemp >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_RELOADTIME){
					// Reports the reload value at the cap.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_RELOADTIME"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDRELOADTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped reload value as an integer with no unit suffix.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_RELOADTIME"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The reload value at the saved level. For example, base 30, step -2 and level
					// 3 show 24.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_RELOADTIME"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					// With the same numbers, the next level shows 22.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_RELOADTIME"),DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDRELOADTIME,nLevelTemp+1).ToString();
					// The cost base comes from SNIPERRIFLE_LEVELUP_RELOADTIMERBASEGOLD, spelled
					// with the extra R as it stands.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_RELOADTIMERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Sniper rifle ammo works differently from the other stats: the current count is read
			// directly from WD_SNIPERRIFLE_AMMOSMAX instead of being derived from a base and a
			// level. Only the cost uses the level from WD_SNIPERRIFLE_UPAMMOLEVEL.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPAMMOLEVEL");
				
				// Capped once the ammo level reaches SNIPERRIFLE_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_AMMO){
					// Hands the stored ammo maximum itself, not a computed value, to the property
					// object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum as it is.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// Current ammo is the stored maximum, with no level arithmetic applied.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX").ToString();
					// The preview adds SNIPERRIFLE_LEVELUP_AMMOLEVELADDAMMONUM once to the stored
					// maximum. A stored 30 with a step of 5 previews 35. The parentheses make this
					// an integer sum before string conversion, not a string concatenation.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX")+DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// The cost still scales with the ammo level, via
					// SNIPERRIFLE_LEVELUP_AMMOBASEGOLD times (level + 1).
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//coolgun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Cold Gun")){
			//coolgun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{
				
			}
			// Cold gun critical uses the WD_COOL_UPDOUBLEPOWERLEVEL and WD_COOL_DOUBLEPOWER keys
			// and shows percentages.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_COOL_UPDOUBLEPOWERLEVEL");
				
				// The cap is COOL_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.COOL_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_DOUBLEPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_DOUBLEPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_DOUBLEPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The next critical percentage.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_DOUBLEPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from COOL_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.COOL_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Cold gun power uses the WD_COOL_UPFIREPOWERLEVEL and WD_COOL_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_COOL_UPFIREPOWERLEVEL");
				
				// The cap is COOL_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.COOL_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIREPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIREPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIREPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIREPOWER"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from COOL_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.COOL_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Cold gun speed uses the WD_COOL_UPFIRESPEEDLEVEL and WD_COOL_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_COOL_UPFIRESPEEDLEVEL");
				
				// The cap is COOL_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.COOL_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIRESPEED"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIRESPEED"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIRESPEED"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_FIRESPEED"),DefaultWeaponDatas.COOL_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from COOL_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.COOL_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			// Cold gun range uses the WD_COOL_UPRANGELEVEL and WD_COOL_RANGE keys, with
			// COOL_LEVELUP_ADDRANGE as the per-level step.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_COOL_UPRANGELEVEL");
				
				// The cap is COOL_LEVELMAX_RANGE.
				if(nLevelTemp >= DefaultWeaponDatas.COOL_LEVELMAX_RANGE){
					// Reports the capped range.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_RANGE"),DefaultWeaponDatas.COOL_LEVELUP_ADDRANGE,nLevelTemp));
					Destroy(this.gameObject);
					objNowLevelData.GetComponent<UILabel>().text = "Now"+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_RANGE"),DefaultWeaponDatas.COOL_LEVELUP_ADDRANGE,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// Range at the saved level. For example, base 100, step 10 and level 2 show
					// 120.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_RANGE"),DefaultWeaponDatas.COOL_LEVELUP_ADDRANGE,nLevelTemp).ToString();
					// With the same numbers, the next level shows 130.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_RANGE"),DefaultWeaponDatas.COOL_LEVELUP_ADDRANGE,nLevelTemp+1).ToString();
					// Cost from COOL_LEVELUP_RANGEBASEGOLD. At level 2 it is three times that
					// base.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.COOL_LEVELUP_RANGEBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				
			}
			// Cold gun slow uses the WD_COOL_UPSLOWTIMELEVEL and WD_COOL_SLOWTIME keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_COOL_UPSLOWTIMELEVEL");
				
				// The cap is COOL_LEVELMAX_SLOWTIME.
				if(nLevelTemp >= DefaultWeaponDatas.COOL_LEVELMAX_SLOWTIME){
					// Reports the capped slow value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_SLOWTIME"),DefaultWeaponDatas.COOL_LEVELUP_ADDSLOWTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped slow value as a plain integer.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_SLOWTIME"),DefaultWeaponDatas.COOL_LEVELUP_ADDSLOWTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The slow value at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_SLOWTIME"),DefaultWeaponDatas.COOL_LEVELUP_ADDSLOWTIME,nLevelTemp).ToString();
					// The slow value one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_COOL_SLOWTIME"),DefaultWeaponDatas.COOL_LEVELUP_ADDSLOWTIME,nLevelTemp+1).ToString();
					// Cost from COOL_LEVELUP_SLOWTIMEBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.COOL_LEVELUP_SLOWTIMEBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Cold gun ammo, like the other ammo blocks, displays the stored WD_COOL_AMMOSMAX
			// directly and uses WD_COOL_UPAMMOLEVEL only for the cap check and the price.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_COOL_UPAMMOLEVEL");
				
				// The cap is COOL_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.COOL_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, taken directly from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX").ToString();
					// The preview adds COOL_LEVELUP_AMMOLEVELADDAMMONUM once to the stored
					// maximum.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX")+DefaultWeaponDatas.COOL_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// Cost from COOL_LEVELUP_AMMOBASEGOLD, scaled by the ammo level.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.COOL_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//rockgun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Rocket Launcher")){
			//rockgun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Rocket launcher critical uses the WD_ROCK_UPDOUBLEPOWERLEVEL and WD_ROCK_DOUBLEPOWER
			// keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_ROCK_UPDOUBLEPOWERLEVEL");
				
				// The cap is ROCK_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.ROCK_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_DOUBLEPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_DOUBLEPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_DOUBLEPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical percentage one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_DOUBLEPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from ROCK_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.ROCK_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Rocket launcher power uses the WD_ROCK_UPFIREPOWERLEVEL and WD_ROCK_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_ROCK_UPFIREPOWERLEVEL");
				
				// The cap is ROCK_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.ROCK_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIREPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIREPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIREPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIREPOWER"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from ROCK_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.ROCK_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Rocket launcher speed uses the WD_ROCK_UPFIRESPEEDLEVEL and WD_ROCK_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_ROCK_UPFIRESPEEDLEVEL");
				
				// The cap is ROCK_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.ROCK_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIRESPEED"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIRESPEED"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIRESPEED"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_FIRESPEED"),DefaultWeaponDatas.ROCK_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from ROCK_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.ROCK_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			// Rocket launcher range uses the WD_ROCK_UPRANGELEVEL and WD_ROCK_RANGE keys with
			// ROCK_LEVELUP_ADDRANGE as the step.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_ROCK_UPRANGELEVEL");
				
				// The cap is ROCK_LEVELMAX_RANGE.
				if(nLevelTemp >= DefaultWeaponDatas.ROCK_LEVELMAX_RANGE){
					// Reports the capped range.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_RANGE"),DefaultWeaponDatas.ROCK_LEVELUP_ADDRANGE,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped range.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_RANGE"),DefaultWeaponDatas.ROCK_LEVELUP_ADDRANGE,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The range at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_RANGE"),DefaultWeaponDatas.ROCK_LEVELUP_ADDRANGE,nLevelTemp).ToString();
					// The range at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_ROCK_RANGE"),DefaultWeaponDatas.ROCK_LEVELUP_ADDRANGE,nLevelTemp+1).ToString();
					// Cost from ROCK_LEVELUP_RANGEBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.ROCK_LEVELUP_RANGEBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Rocket launcher ammo shows WD_ROCK_AMMOSMAX directly and uses WD_ROCK_UPAMMOLEVEL
			// for the cap and the price.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_ROCK_UPAMMOLEVEL");
				
				// The cap is ROCK_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.ROCK_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, taken from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX").ToString();
					// The preview adds ROCK_LEVELUP_AMMOLEVELADDAMMONUM once to the stored
					// maximum.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX")+DefaultWeaponDatas.ROCK_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// Cost from ROCK_LEVELUP_AMMOBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.ROCK_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//JiAiLinGun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Gattling")){
			//JiAiLinGun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Gattling critical uses the WD_JIATELIN_UPDOUBLEPOWERLEVEL and
			// WD_JIATELIN_DOUBLEPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIATELIN_UPDOUBLEPOWERLEVEL");
				
				// The cap is JIATELIN_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.JIATELIN_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_DOUBLEPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_DOUBLEPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_DOUBLEPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical percentage one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_DOUBLEPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from JIATELIN_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIATELIN_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Gattling power uses the WD_JIATELIN_UPFIREPOWERLEVEL and WD_JIATELIN_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIATELIN_UPFIREPOWERLEVEL");
				
				// The cap is JIATELIN_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.JIATELIN_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIREPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIREPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIREPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIREPOWER"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from JIATELIN_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIATELIN_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Gattling speed uses the WD_JIATELIN_UPFIRESPEEDLEVEL and WD_JIATELIN_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIATELIN_UPFIRESPEEDLEVEL");
				
				// The cap is JIATELIN_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.JIATELIN_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIRESPEED"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIRESPEED"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIRESPEED"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_FIRESPEED"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from JIATELIN_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIATELIN_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			// Gattling reload uses the WD_JIATELIN_UPRELOADTIMELEVEL and WD_JIATELIN_RELOADTIME
			// keys with the JIATELIN_*_RELOADTIME constants.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIATELIN_UPRELOADTIMELEVEL");
				
				// The cap is JIATELIN_LEVELMAX_RELOADTIME.
				if(nLevelTemp >= DefaultWeaponDatas.JIATELIN_LEVELMAX_RELOADTIME){
					// Reports the capped reload value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_RELOADTIME"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDRELOADTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped reload value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_RELOADTIME"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The reload value at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_RELOADTIME"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					// The reload value at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIATELIN_RELOADTIME"),DefaultWeaponDatas.JIATELIN_LEVELUP_ADDRELOADTIME,nLevelTemp+1).ToString();
					// Cost from JIATELIN_LEVELUP_RELOADTIMERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIATELIN_LEVELUP_RELOADTIMERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Gattling ammo shows WD_JIATELIN_AMMOSMAX directly, with WD_JIATELIN_UPAMMOLEVEL for
			// the cap and the price.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIATELIN_UPAMMOLEVEL");
				
				// The cap is JIATELIN_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.JIATELIN_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, read from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX").ToString();
					// The preview adds JIATELIN_LEVELUP_AMMOLEVELADDAMMONUM once.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX")+DefaultWeaponDatas.JIATELIN_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// Cost from JIATELIN_LEVELUP_AMMOBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIATELIN_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//JuePanLaiGun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sawblade Gun")){
			//JuePanLaiGun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Sawblade gun critical uses the WD_JUPIAN_UPDOUBLEPOWERLEVEL and
			// WD_JUPIAN_DOUBLEPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JUPIAN_UPDOUBLEPOWERLEVEL");
				
				// The cap is JUPIAN_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.JUPIAN_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_DOUBLEPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_DOUBLEPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_DOUBLEPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical percentage one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_DOUBLEPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from JUPIAN_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JUPIAN_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Sawblade ejects is the one Ejects block that writes labels. It reads
			// WD_JUPIAN_UPEJECTNUMLEVEL and WD_JUPIAN_EJECTNUM and grows the count by
			// JUPIAN_LEVELUP_ADDEJECTNUM per level.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JUPIAN_UPEJECTNUMLEVEL");
				
				// The cap is JUPIAN_LEVELMAX_EJECTNUM.
				if(nLevelTemp >= DefaultWeaponDatas.JUPIAN_LEVELMAX_EJECTNUM){
					// Reports the capped eject count.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_EJECTNUM"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDEJECTNUM,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped eject count as a plain number.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_EJECTNUM"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDEJECTNUM,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The eject count at the saved level. For example, base 1, step 1 and level 2
					// show 3.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_EJECTNUM"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDEJECTNUM,nLevelTemp).ToString();
					// With the same numbers, the next level shows 4.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_EJECTNUM"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDEJECTNUM,nLevelTemp+1).ToString();
					// Cost from JUPIAN_LEVELUP_EJECTNUMBASEGOLD. A base of 200 at level 2 costs
					// 600.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JUPIAN_LEVELUP_EJECTNUMBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Sawblade power uses the WD_JUPIAN_UPFIREPOWERLEVEL and WD_JUPIAN_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JUPIAN_UPFIREPOWERLEVEL");
				
				// The cap is JUPIAN_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.JUPIAN_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIREPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIREPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIREPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIREPOWER"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from JUPIAN_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JUPIAN_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Sawblade speed uses the WD_JUPIAN_UPFIRESPEEDLEVEL and WD_JUPIAN_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JUPIAN_UPFIRESPEEDLEVEL");
				
				// The cap is JUPIAN_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.JUPIAN_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIRESPEED"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIRESPEED"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIRESPEED"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_FIRESPEED"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from JUPIAN_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JUPIAN_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			// Sawblade reload uses the WD_JUPIAN_UPRELOADTIMELEVEL and WD_JUPIAN_RELOADTIME keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JUPIAN_UPRELOADTIMELEVEL");
				
				// The cap is JUPIAN_LEVELMAX_RELOADTIME.
				if(nLevelTemp >= DefaultWeaponDatas.JUPIAN_LEVELMAX_RELOADTIME){
					// Reports the capped reload value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_RELOADTIME"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDRELOADTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped reload value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_RELOADTIME"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The reload value at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_RELOADTIME"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					// The reload value at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JUPIAN_RELOADTIME"),DefaultWeaponDatas.JUPIAN_LEVELUP_ADDRELOADTIME,nLevelTemp+1).ToString();
					// Cost from JUPIAN_LEVELUP_RELOADTIMERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JUPIAN_LEVELUP_RELOADTIMERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Sawblade ammo shows WD_JUPIAN_AMMOSMAX directly, with WD_JUPIAN_UPAMMOLEVEL for the
			// cap and the price.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JUPIAN_UPAMMOLEVEL");
				
				// The cap is JUPIAN_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.JUPIAN_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, read from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX").ToString();
					// The preview adds JUPIAN_LEVELUP_AMMOLEVELADDAMMONUM once.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX")+DefaultWeaponDatas.JUPIAN_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// Cost from JUPIAN_LEVELUP_AMMOBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JUPIAN_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//ShengboLaiGun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Soundwave Gun")){
			//ShengboLaiGun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Soundwave gun critical uses the WD_SHENGBO_UPDOUBLEPOWERLEVEL and
			// WD_SHENGBO_DOUBLEPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SHENGBO_UPDOUBLEPOWERLEVEL");
				
				// The cap is SHENGBO_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.SHENGBO_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_DOUBLEPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_DOUBLEPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_DOUBLEPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical percentage one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_DOUBLEPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from SHENGBO_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SHENGBO_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Soundwave power uses the WD_SHENGBO_UPFIREPOWERLEVEL and WD_SHENGBO_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SHENGBO_UPFIREPOWERLEVEL");
				
				// The cap is SHENGBO_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.SHENGBO_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREPOWER"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from SHENGBO_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SHENGBO_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Soundwave speed uses the WD_SHENGBO_UPFIRESPEEDLEVEL and WD_SHENGBO_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SHENGBO_UPFIRESPEEDLEVEL");
				
				// The cap is SHENGBO_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.SHENGBO_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIRESPEED"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIRESPEED"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIRESPEED"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIRESPEED"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from SHENGBO_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SHENGBO_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Soundwave repel reads WD_SHENGBO_UPFIREMOVEBACKLEVEL and WD_SHENGBO_FIREMOVEBACK.
			// Unlike crossbow repel, it displays the value with a percent sign.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SHENGBO_UPFIREMOVEBACKLEVEL");
				
				// The cap is SHENGBO_LEVELMAX_FIREMOVEBACK.
				if(nLevelTemp >= DefaultWeaponDatas.SHENGBO_LEVELMAX_FIREMOVEBACK){
					// Reports the capped repel value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREMOVEBACK"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREMOVEBACK,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped repel value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREMOVEBACK"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREMOVEBACK,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current repel percentage. For example, base 10, step 3 and level 2 show
					// 16%.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREMOVEBACK"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREMOVEBACK,nLevelTemp).ToString()+"%";
					// With the same numbers, the next level shows 19%.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_FIREMOVEBACK"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREMOVEBACK,nLevelTemp+1).ToString()+"%";
					// Cost from SHENGBO_LEVELUP_FIREMOVEBACKBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SHENGBO_LEVELUP_FIREMOVEBACKBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			// Soundwave reload uses the WD_SHENGBO_UPRELOADTIMELEVEL and WD_SHENGBO_RELOADTIME
			// keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SHENGBO_UPRELOADTIMELEVEL");
				
				// The cap is SHENGBO_LEVELMAX_RELOADTIME.
				if(nLevelTemp >= DefaultWeaponDatas.SHENGBO_LEVELMAX_RELOADTIME){
					// Reports the capped reload value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_RELOADTIME"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDRELOADTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped reload value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_RELOADTIME"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The reload value at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_RELOADTIME"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					// The reload value at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SHENGBO_RELOADTIME"),DefaultWeaponDatas.SHENGBO_LEVELUP_ADDRELOADTIME,nLevelTemp+1).ToString();
					// Cost from SHENGBO_LEVELUP_RELOADTIMERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SHENGBO_LEVELUP_RELOADTIMERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Soundwave ammo shows WD_SHENGBO_AMMOSMAX directly, with WD_SHENGBO_UPAMMOLEVEL for
			// the cap and the price.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SHENGBO_UPAMMOLEVEL");
				
				// The cap is SHENGBO_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.SHENGBO_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, read from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX").ToString();
					// The preview adds SHENGBO_LEVELUP_AMMOLEVELADDAMMONUM once.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX")+DefaultWeaponDatas.SHENGBO_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// Cost from SHENGBO_LEVELUP_AMMOBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SHENGBO_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//ShangDanLaiGun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Shotgun")){
			//ShangDanLaiGun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Shotgun critical uses the WD_SANDAN_UPDOUBLEPOWERLEVEL and WD_SANDAN_DOUBLEPOWER
			// keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SANDAN_UPDOUBLEPOWERLEVEL");
				
				// The cap is SANDAN_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.SANDAN_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_DOUBLEPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_DOUBLEPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_DOUBLEPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical percentage one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_DOUBLEPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from SANDAN_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SANDAN_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
				
			}
			// Shotgun power uses the WD_SANDAN_UPFIREPOWERLEVEL and WD_SANDAN_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SANDAN_UPFIREPOWERLEVEL");
				
				// The cap is SANDAN_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.SANDAN_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIREPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIREPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIREPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIREPOWER"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from SANDAN_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SANDAN_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Shotgun speed uses the WD_SANDAN_UPFIRESPEEDLEVEL and WD_SANDAN_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SANDAN_UPFIRESPEEDLEVEL");
				
				// The cap is SANDAN_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.SANDAN_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIRESPEED"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIRESPEED"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIRESPEED"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_FIRESPEED"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from SANDAN_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SANDAN_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{
				
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{
				
			}
			// Shotgun reload uses the WD_SANDAN_UPRELOADTIMELEVEL and WD_SANDAN_RELOADTIME keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SANDAN_UPRELOADTIMELEVEL");
				
				// The cap is SANDAN_LEVELMAX_RELOADTIME.
				if(nLevelTemp >= DefaultWeaponDatas.SANDAN_LEVELMAX_RELOADTIME){
					// Reports the capped reload value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_RELOADTIME"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDRELOADTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped reload value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_RELOADTIME"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The reload value at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_RELOADTIME"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					// The reload value at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_RELOADTIME"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDRELOADTIME,nLevelTemp+1).ToString();
					// Cost from SANDAN_LEVELUP_RELOADTIMERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SANDAN_LEVELUP_RELOADTIMERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Bullets exists only for the shotgun here. It reads WD_SANDAN_UPBULLETNUMLEVEL and
			// WD_SANDAN_BULLETNUM and grows the count by SANDAN_LEVELUP_ADDBULLETNUM per level,
			// unlike the ammo blocks, which read a stored maximum directly.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Bullets"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SANDAN_UPBULLETNUMLEVEL");
				
				// The cap is SANDAN_LEVELMAX_BULLETNUM.
				if(nLevelTemp >= DefaultWeaponDatas.SANDAN_LEVELMAX_BULLETNUM){
					// Reports the capped bullet count.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_BULLETNUM"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDBULLETNUM,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped bullet count.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_BULLETNUM"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDBULLETNUM,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The bullet count at the saved level. For example, base 3, step 1 and level 2
					// show 5.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_BULLETNUM"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDBULLETNUM,nLevelTemp).ToString();
					// With the same numbers, the next level shows 6.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_SANDAN_BULLETNUM"),DefaultWeaponDatas.SANDAN_LEVELUP_ADDBULLETNUM,nLevelTemp+1).ToString();
					// Cost from SANDAN_LEVELUP_BULLETNUMBASEGOLD. At level 2 it is three times
					// that base.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SANDAN_LEVELUP_BULLETNUMBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Shotgun ammo reads WD_SANDAN_AMMOMAX, whose key is spelled without the S used by
			// several other weapons' ammo keys. Changing either spelling would read a different
			// stored entry.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_SANDAN_UPAMMOLEVEL");
				
				// The cap is SANDAN_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.SANDAN_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, read from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX").ToString();
					// The preview adds SANDAN_LEVELUP_AMMOLEVELADDAMMONUM once.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX")+DefaultWeaponDatas.SANDAN_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// Cost from SANDAN_LEVELUP_AMMOBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.SANDAN_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
		//LaserGunGun
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Laser Gun")){
			//LaserGunGun skill
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Cross"))
			{

			}
			// Laser gun critical uses the WD_JIGUANG_UPDOUBLEPOWERLEVEL and WD_JIGUANG_DOUBLEPOWER
			// keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Critical"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIGUANG_UPDOUBLEPOWERLEVEL");
				
				// The cap is JIGUANG_LEVELMAX_DOUBLEPOWER.
				if(nLevelTemp >= DefaultWeaponDatas.JIGUANG_LEVELMAX_DOUBLEPOWER){
					// Reports the capped critical value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_DOUBLEPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDDOUBLEPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Percent display of the capped value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_DOUBLEPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current critical percentage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_DOUBLEPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDDOUBLEPOWER,nLevelTemp).ToString()+"%";
					// The critical percentage one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_DOUBLEPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDDOUBLEPOWER,nLevelTemp+1).ToString()+"%";
					// Cost from JIGUANG_LEVELUP_DOUBLEPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIGUANG_LEVELUP_DOUBLEPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ejects"))
			{
		
			}
			// Laser gun power uses the WD_JIGUANG_UPFIREPOWERLEVEL and WD_JIGUANG_FIREPOWER keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Power"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIGUANG_UPFIREPOWERLEVEL");
				
				// The cap is JIGUANG_LEVELMAX_POWER.
				if(nLevelTemp >= DefaultWeaponDatas.JIGUANG_LEVELMAX_POWER){
					// Reports the capped power.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIREPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIREPOWER,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped power.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIREPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The power at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIREPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIREPOWER,nLevelTemp).ToString();
					// The power at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIREPOWER"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIREPOWER,nLevelTemp+1).ToString();
					// Cost from JIGUANG_LEVELUP_FIREPOWERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIGUANG_LEVELUP_FIREPOWERBASEGOLD,nLevelTemp).ToString();
				}
			}
			// Laser gun speed uses the WD_JIGUANG_UPFIRESPEEDLEVEL and WD_JIGUANG_FIRESPEED keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Speed"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIGUANG_UPFIRESPEEDLEVEL");
				
				// The cap is JIGUANG_LEVELMAX_FIRESPEED.
				if(nLevelTemp >= DefaultWeaponDatas.JIGUANG_LEVELMAX_FIRESPEED){
					// Reports the capped speed.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIRESPEED"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIRESPEED,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped speed.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIRESPEED"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The speed at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIRESPEED"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIRESPEED,nLevelTemp).ToString();
					// The speed one level up.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_FIRESPEED"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIRESPEED,nLevelTemp+1).ToString();
					// Cost from JIGUANG_LEVELUP_FIRESPEEDBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIGUANG_LEVELUP_FIRESPEEDBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Repel"))
			{

			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Range"))
			{

			}
			// Laser gun reload uses the WD_JIGUANG_UPRELOADTIMELEVEL and WD_JIGUANG_RELOADTIME
			// keys.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Reload"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIGUANG_UPRELOADTIMELEVEL");
				
				// The cap is JIGUANG_LEVELMAX_RELOADTIME.
				if(nLevelTemp >= DefaultWeaponDatas.JIGUANG_LEVELMAX_RELOADTIME){
					// Reports the capped reload value.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_RELOADTIME"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDRELOADTIME,nLevelTemp));
					Destroy(this.gameObject);
					// Shows the capped reload value.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_RELOADTIME"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The reload value at the saved level.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_RELOADTIME"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDRELOADTIME,nLevelTemp).ToString();
					// The reload value at the next level.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+GetNextLevelData(AntiDataManager.LoadIntData("WD_JIGUANG_RELOADTIME"),DefaultWeaponDatas.JIGUANG_LEVELUP_ADDRELOADTIME,nLevelTemp+1).ToString();
					// Cost from JIGUANG_LEVELUP_RELOADTIMERBASEGOLD.
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIGUANG_LEVELUP_RELOADTIMERBASEGOLD,nLevelTemp).ToString();
				}
			}
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Slow"))
			{
				
			}
			// Laser gun ammo reads WD_JIGUANG_AMMOMAX, spelled like the shotgun key, and uses
			// WD_JIGUANG_UPAMMOLEVEL for the cap and the price.
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == PinyinHelper.GetPinyin("Ammo"))
			{
				//当前等级
				nLevelTemp = AntiDataManager.LoadIntData("WD_JIGUANG_UPAMMOLEVEL");
				
				// The cap is JIGUANG_LEVELMAX_AMMO.
				if(nLevelTemp >= DefaultWeaponDatas.JIGUANG_LEVELMAX_AMMO){
					// Passes the stored ammo maximum to the property object.
					objProperty.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(true,AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX"));
					Destroy(this.gameObject);
					// Shows the stored ammo maximum.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX").ToString();
					objNextLevelData.GetComponent<UILabel>().text = "MAX";
					objLevelUpMoney.GetComponent<UILabel>().text = string.Empty;
				}
				else{
					// The current ammo maximum, read from storage.
					objNowLevelData.GetComponent<UILabel>().text = "Now："+AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX").ToString();
					// The preview adds JIGUANG_LEVELUP_AMMOLEVELADDAMMONUM once. A stored 40 with
					// a step of 10 previews 50.
					objNextLevelData.GetComponent<UILabel>().text = "Next："+(AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX")+DefaultWeaponDatas.JIGUANG_LEVELUP_AMMOLEVELADDAMMONUM).ToString();
					// The last label write of the method: cost from JIGUANG_LEVELUP_AMMOBASEGOLD
					// times (level + 1).
					objLevelUpMoney.GetComponent<UILabel>().text = GetNextLevelMoney(DefaultWeaponDatas.JIGUANG_LEVELUP_AMMOBASEGOLD,nLevelTemp).ToString();
				}
			}
		}
	}
}

/*
 * Handles one click on a weapon upgrade button. It reads the price shown on a label, checks and
 * charges gold, and then steps a stored level for the selected property of the selected weapon.
 * The weapon and the property are picked by comparing the shared strings
 * UIRunDatas.STR_UI_SELECTWEAPONTYPE and UIRunDatas.STR_UI_SELECTPROPERTYTYPE with
 * PinyinHelper.GetPinyin of fixed names, and each weapon block reads and writes its own family of
 * AntiDataManager keys, checked against caps in DefaultWeaponDatas. A level step spawns an effect
 * under the current-level display, while a failed gold or cap check adds a message popup under
 * UIGetRoot.objUIRoot. Once a click passes the price and gold checks, the property panel and the
 * selected weapon button are told to reload, so both UIRunDatas strings and the selected button
 * must be set before the click.
 */
using UnityEngine;

/// <summary>
/// Sits on the clickable upgrade button. Besides the inspector fields below, the same GameObject
/// needs an AudioManagerClass, because every successful gold check plays its clip through
/// this.gameObject.GetComponent.
/// </summary>
public class UIPropertyUpdate : MonoBehaviour {
	/// <summary>
	/// Panel holding a UIShowPropertyUpUIData. ShowUpUIProperty is called on it at the end of each
	/// click that passes the price and gold checks, and its objProperty GameObject is passed on to
	/// UIWeaponSelect.LoadNowUpProperty.
	/// </summary>
	public GameObject objPropertyUpUI;
	/// <summary>
	/// Template for message popups. Its UIShowInfo.strInfo is overwritten with the No Gold or
	/// Maximum Level text just before NGUITools.AddChild copies it, so the template itself keeps
	/// the last message shown.
	/// </summary>
	public GameObject objShowInfo;
	/// <summary>
	/// Effect prefab, cloned once for each successful level step. Nothing in this class removes the
	/// clones afterwards.
	/// </summary>
	public GameObject objPropertyUpEfx;
	/// <summary>
	/// Object whose UIShowPropertyUpUIData.objNowLevelData transform is both where each effect
	/// clone is spawned and the parent it is attached to. The component is fetched with
	/// GetComponent on every use rather than cached.
	/// </summary>
	public GameObject objShowEfxPoint;

	/// <summary>
	/// Label whose UILabel.text is the only source of the price. It must hold plain integer digits,
	/// because it is parsed with Convert.ToInt64 on each click.
	/// </summary>
	public GameObject objNeedGold;

	void Start () {
	
	}


	void Update () {
	
	}

	/// <summary>
	/// NGUI sends OnClick to the GameObject whose collider was clicked. Each call is one complete
	/// upgrade attempt, so two quick clicks that both pass the gold check are charged twice.
	/// </summary>
	void OnClick(){
		// Everything, including the gold charge and the level write, runs synchronously inside
		// this call, in the same frame as the click.
		UpdateWeaponProperty();

	}

	/// <summary>
	/// Control runs in three stages. First the price is parsed. Then eleven weapon if-blocks run,
	/// where a matching block charges gold and dispatches on the property string. Last, the panel
	/// and the weapon button are refreshed. Only a failed parse or a failed gold check returns
	/// before the refresh.
	/// </summary>
	void UpdateWeaponProperty(){
		int i = 0;
		int ii = 0;

		// Held as a long, so prices beyond int range still parse. The same value goes to both
		// GetGold and MinusGold, which keeps the check and the charge equal.
		long nintNeedgold = 0;
		// Only the parse is guarded here. Exceptions from the gold, effect or refresh calls
		// further down are not caught by this try.
		try{ 
			// Convert.ToInt64 accepts an optional sign and surrounding whitespace, so "1500" and "
			// 1500 " both give 1500. Text such as "1,500", "abc" or an empty string throws
			// FormatException. A number past the range of long throws OverflowException, and a
			// missing UILabel component throws NullReferenceException. The catch takes all of
			// these.
			nintNeedgold = System.Convert.ToInt64(objNeedGold.GetComponent<UILabel>().text);
		}catch(System.Exception e ){
			
			// A price that can't be read ends the click with no gold check, no sound, no popup and
			// no panel refresh, so nothing visible happens for the player.
			return;
		}
	

		// The weapon blocks are separate ifs rather than else-ifs, so the weapon string is
		// compared with every name in turn. This block works on WD_BOW_ keys and acts on the
		// Critical, Power, Speed and Repel properties.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Crossbow")))
		{
			// GetGold's boolean result decides the purchase. On true, the sound, the MinusGold
			// charge and the gold display refresh all happen before the property string is looked
			// at. The charge therefore does not depend on which property branch follows or on that
			// branch's level cap check.
			if (GoldManger.GetGold(nintNeedgold)) {
				// If this GameObject has no AudioManagerClass, GetComponent yields null and this
				// call throws NullReferenceException before MinusGold. In that case no gold is
				// taken and no level changes.
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The amount charged is exactly the parsed label value, e.g. 1500 for a label
				// reading "1500".
				GoldManger.MinusGold (nintNeedgold);
				// FindGameObjectsWithTag returns only active objects, so gold displays that are
				// inactive at this moment are skipped by this refresh.
				foreach (GameObject obj in GameObject.FindGameObjectsWithTag ("GoldUI")) {
					// SendMessage defaults to RequireReceiver, so a GoldUI-tagged object with no
					// LoadGold method logs an error. The message is sent after MinusGold, so any
					// LoadGold that reads the stored gold sees the charge already applied.
					obj.SendMessage ("LoadGold");
				}
			} else {
				// Set on the template before AddChild, so the popup copy made from it starts with
				// this text.
				this.objShowInfo.GetComponent<UIShowInfo> ().strInfo = "No Gold！";
				// NGUITools.AddChild instantiates a copy of objShowInfo as a child of
				// UIGetRoot.objUIRoot and gives it the parent's layer. Each failed attempt adds
				// another copy.
				NGUITools.AddChild (UIGetRoot.objUIRoot, this.objShowInfo);
				// Returning here skips every property branch and the final refresh, leaving gold
				// and levels as they were.
				return;
			}
			

			
			
			
			//百分比->设置子弹的穿刺率
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{



			}

			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// For this weapon, Critical is stored under the DOUBLEPOWER key.
				// nintObscuredIntCrossPower keeps the same name in every branch and just holds the
				// stored level for whichever key that branch reads.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_BOW_UPDOUBLEPOWERLEVEL");
				// The test is <=, so the level step runs while the stored value is at or below the
				// cap. With a cap of 5, stored values 0 through 5 all pass and reach AddIntData.
				// Only a value of 6 or more shows the Maximum Level popup.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.BOW_LEVELMAX_DOUBLEPOWER)
				{
					// The clone starts at the world position of objNowLevelData with identity
					// rotation, and is moved under that transform next.
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					// Assigning transform.parent keeps the world position, rotation and scale, and
					// rewrites the local values to compensate for the parent. The next two lines
					// replace those compensated values.
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					// Zero local position pins the effect to the parent's origin, wherever the
					// parent sits on screen.
					objEfx.transform.localPosition= new Vector3(0,0,0);
					// Unit local scale lets the effect take on the parent's scale, instead of the
					// compensated value written during reparenting.
					objEfx.transform.localScale= new Vector3(1,1,1);




					// The level key is written last, after the effect is in place, so an exception
					// while spawning the effect leaves the level untouched. AddIntData receives
					// the key and 1; Convert.ToInt32(1) is just the int 1.
					AntiDataManager.AddIntData("WD_BOW_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Reached when the stored level is above the cap. The block's gold gate has
					// already charged the price by this point.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					// Same popup path as the No Gold case, but with no return, so the final
					// refresh after the weapon blocks still runs.
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}

			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power is stored under the FIREPOWER key and limited by BOW_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL");
				// Same <= rule as the Critical branch: a stored value equal to BOW_LEVELMAX_POWER
				// still passes.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.BOW_LEVELMAX_POWER)
				{
					// Every branch uses the same effect sequence: spawn at objNowLevelData, parent
					// to it, then reset local position and scale.
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);


				// Only the Power level key is written; no other key changes for this property.
				AntiDataManager.AddIntData("WD_BOW_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));


				}
				else
				{
					// The popup text is set on the template before the copy is made.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}

			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed maps to the FIRESPEED key and the BOW_LEVELMAX_FIRESPEED cap.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_BOW_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.BOW_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);


					// Only WD_BOW_UPFIRESPEEDLEVEL is passed to AddIntData here, after the effect
					// has been placed.
					AntiDataManager.AddIntData("WD_BOW_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				// Repel is stored under the FIREMOVEBACK key. The Soundwave Gun block is the only
				// other block that acts on Repel.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_BOW_UPFIREMOVEBACKLEVEL");
				// Capped by BOW_LEVELMAX_FIREMOVEBACK with the same <= test.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.BOW_LEVELMAX_FIREMOVEBACK)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);


					// AddIntData receives the FIREMOVEBACK level key and 1.
					AntiDataManager.AddIntData("WD_BOW_UPFIREMOVEBACKLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					// The else path still leads to the panel refresh after the weapon blocks.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}

			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{


			}

			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{


			}

			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{


			}
			
			
			
		}
		
		
		// Pistol block, using WD_PISTOL_ keys; it acts on Cross, Critical, Power and Speed. Its
		// gold gate repeats the Crossbow gate line for line, so any change to the gate must be
		// made in all eleven blocks.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Pistol")))
		{
			// False from GetGold shows No Gold and returns. True plays the sound, charges and
			// refreshes the gold displays before any property branch runs.
			if(GoldManger.GetGold(nintNeedgold))
			{
				// Needs AudioManagerClass on this GameObject; a missing one throws before the
				// charge below.
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// Charges the same nintNeedgold value that GetGold just approved.
				GoldManger.MinusGold(nintNeedgold);
				// Only active GoldUI-tagged objects are found and sent LoadGold.
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The popup text must be set before AddChild copies the template.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				// Leaves without touching any level and without calling the final refresh.
				return ;
			}
			
			//第三个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
				// For this weapon, Cross is stored under the SHOTBREAK key and limited by
				// PISTOL_LEVELMAX_SHOTBREAK. Only the Pistol and Sniper rifle blocks act on Cross.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_PISTOL_UPSHOTBREAKLEVEL");
				// The <= test allows a step from a stored value equal to the cap.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.PISTOL_LEVELMAX_SHOTBREAK)
				{
					// Spawned at the current-level display, then reparented and reset as in the
					// other branches.
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Writes the SHOTBREAK level key only, and only once the effect is in place.
					AntiDataManager.AddIntData("WD_PISTOL_UPSHOTBREAKLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Cap reached: the popup appears, and the price has already been charged by
					// the gate above.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical maps to the DOUBLEPOWER key here, as it does in every weapon block.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_PISTOL_UPDOUBLEPOWERLEVEL");
				// Capped by PISTOL_LEVELMAX_DOUBLEPOWER.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.PISTOL_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// AddIntData receives WD_PISTOL_UPDOUBLEPOWERLEVEL and 1.
					AntiDataManager.AddIntData("WD_PISTOL_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup. There is no return, so the refresh below the weapon blocks
					// still runs.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power maps to the FIREPOWER key for the pistol.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_PISTOL_UPFIREPOWERLEVEL");
				// Capped by PISTOL_LEVELMAX_POWER with the shared <= test.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.PISTOL_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);

					// Only the level key changes for Power.
					AntiDataManager.AddIntData("WD_PISTOL_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					// Same Maximum Level popup as the other over-cap branches.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed maps to the FIRESPEED key for the pistol.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_PISTOL_UPFIRESPEEDLEVEL");
				// Capped by PISTOL_LEVELMAX_FIRESPEED.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.PISTOL_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// AddIntData receives the FIRESPEED level key and 1.
					AntiDataManager.AddIntData("WD_PISTOL_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup path; the gold charge made at the top of the block stands.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{

			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				
				
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
		}
		
		
		// MachineGun block, using WD_MACHINEGUN_ keys; it acts on Critical, Power and Speed. The
		// comparison is written without parentheses but is the same string equality used in the
		// other blocks.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE==PinyinHelper.GetPinyin("MachineGun"))
		{
			// Same gold gate as the other blocks: charge first, then the property.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// MinusGold receives the parsed price unchanged.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold text is set on the template before the popup copy is made.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				// Exits before the property branches and the final refresh.
				return ;
			}
			
		
			//百分比->设置子弹的穿刺率
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
				
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE==(PinyinHelper.GetPinyin("Critical")))
			{
				// Critical for this weapon reads WD_MACHINEGUN_UPDOUBLEPOWERLEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_MACHINEGUN_UPDOUBLEPOWERLEVEL");
				// Capped by MACHINEGUN_LEVELMAX_DOUBLEPOWER; a value equal to the cap still
				// passes.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.MACHINEGUN_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Critical, reached only after the effect has been parented and
					// reset.
					AntiDataManager.AddIntData("WD_MACHINEGUN_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					// Over-cap popup; the refresh at the end still runs.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			
			}

			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power for this weapon reads WD_MACHINEGUN_UPFIREPOWERLEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_MACHINEGUN_UPFIREPOWERLEVEL");
				// Capped by MACHINEGUN_LEVELMAX_POWER.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.MACHINEGUN_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Power only; no ammo or other key is written.
					AntiDataManager.AddIntData("WD_MACHINEGUN_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed for this weapon reads WD_MACHINEGUN_UPFIRESPEEDLEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_MACHINEGUN_UPFIRESPEEDLEVEL");
				// Capped by MACHINEGUN_LEVELMAX_FIRESPEED.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.MACHINEGUN_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Speed.
					AntiDataManager.AddIntData("WD_MACHINEGUN_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				
				
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
		}
		
		

		// Sniper rifle block, using WD_SNIPERRIFLE_ keys; it acts on Cross, Critical, Power,
		// Speed, Reload and Ammo. The literal passed to GetPinyin includes a space.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Sniper rifle")))
		{
			// Same gold gate as the other weapons.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The charge happens before the property is examined.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
				// Cross maps to the SHOTBREAK key, as in the Pistol block.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPSHOTBREAKLEVEL");
				// Capped by SNIPERRIFLE_LEVELMAX_SHOTBREAK with the shared <= test.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_SHOTBREAK)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Cross.
					AntiDataManager.AddIntData("WD_SNIPERRIFLE_UPSHOTBREAKLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL");
				// Capped by SNIPERRIFLE_LEVELMAX_DOUBLEPOWER.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Critical.
					AntiDataManager.AddIntData("WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_SNIPERRIFLE_UPFIREPOWERLEVEL and is capped by
				// SNIPERRIFLE_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Power.
					AntiDataManager.AddIntData("WD_SNIPERRIFLE_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_SNIPERRIFLE_UPFIRESPEEDLEVEL and is capped by
				// SNIPERRIFLE_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Speed.
					AntiDataManager.AddIntData("WD_SNIPERRIFLE_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
					// Reload is stored under the RELOADTIME key. This branch is indented one level
					// deeper than its siblings, but it is still inside the Reload if and runs only
					// for that property.
					int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPRELOADTIMELEVEL");
					// Capped by SNIPERRIFLE_LEVELMAX_RELOADTIME.
					if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_RELOADTIME)
					{
						// The unqualified Instantiate resolves to the Object.Instantiate inherited
						// through MonoBehaviour, which is the same method the other branches call
						// as GameObject.Instantiate.
						GameObject objEfx = (GameObject)Instantiate( objPropertyUpEfx,
						                                            this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().objNowLevelData.transform.position,
						                                            Quaternion.identity);
						// Reparenting is written on one line here, with the same effect as the
						// split lines in other branches.
						objEfx.transform.parent =this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().objNowLevelData.transform;
						// The float literals give the same vector as the integer literals used
						// elsewhere.
						objEfx.transform.localPosition = new Vector3(0f,0f,0f);
						objEfx.transform.localScale=new Vector3(1f,1f,1f);



						// Level step for Reload.
						AntiDataManager.AddIntData("WD_SNIPERRIFLE_UPRELOADTIMELEVEL",System.Convert.ToInt32(1));

					}
					else
					{
						// Over-cap popup.
						objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
						NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					}
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}


			//狙击枪弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
					// Ammo is stored under the AMMO level key and capped by
					// SNIPERRIFLE_LEVELMAX_AMMO.
					int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SNIPERRIFLE_UPAMMOLEVEL");
					// With a cap of 3, stored values up to 3 pass, so both writes below run for
					// each of those values.
					if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_AMMO)
					{
						// Effect placement matches the other branches.
						GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
						                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						                                                      objNowLevelData.transform.position,Quaternion.identity);
						objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
							objNowLevelData.transform;
						
						objEfx.transform.localPosition= new Vector3(0,0,0);
						objEfx.transform.localScale= new Vector3(1,1,1);

						// First of two writes: the Ammo level key receives 1.
						AntiDataManager.AddIntData("WD_SNIPERRIFLE_UPAMMOLEVEL",System.Convert.ToInt32(1));

						// Second write: WD_SNIPERRIFLE_AMMOSMAX receives
						// SNIPERRIFLE_LEVELUP_AMMOLEVELADDAMMONUM. Both writes are reached only
						// when the cap check passes. Convert.ToInt32 throws OverflowException if
						// the constant is of a wider type and holds a value outside int range.
						AntiDataManager.AddIntData("WD_SNIPERRIFLE_AMMOSMAX",System.Convert.ToInt32(DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_AMMOLEVELADDAMMONUM));

					}
					else
					{
						// Over-cap popup; neither ammo key is written.
						objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
						NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
					}
				
			}

		
		}
		
		
		// Cold Gun block, using WD_COOL_ keys; it acts on Critical, Power, Speed, Range, Slow and
		// Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Cold Gun")))
		{
			// Same gold gate; the charge precedes every property branch.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// Charges the parsed price.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_COOL_UPDOUBLEPOWERLEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_COOL_UPDOUBLEPOWERLEVEL");
				// Capped by COOL_LEVELMAX_DOUBLEPOWER.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.COOL_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
				

					// Level step for Critical.
					AntiDataManager.AddIntData("WD_COOL_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_COOL_UPFIREPOWERLEVEL and is capped by COOL_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_COOL_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.COOL_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// Level step for Power.
					AntiDataManager.AddIntData("WD_COOL_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_COOL_UPFIRESPEEDLEVEL and is capped by COOL_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_COOL_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.COOL_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Speed.
					AntiDataManager.AddIntData("WD_COOL_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));

				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}	
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
			
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				// Range is stored under the RANGE key. Only this block and the Rocket Launcher
				// block act on Range.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_COOL_UPRANGELEVEL");
				// Capped by COOL_LEVELMAX_RANGE.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.COOL_LEVELMAX_RANGE)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// Level step for Range.
					AntiDataManager.AddIntData("WD_COOL_UPRANGELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				
				
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				// Slow is stored under the SLOWTIME key. This is the only weapon block that acts
				// on Slow.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_COOL_UPSLOWTIMELEVEL");
				// Capped by COOL_LEVELMAX_SLOWTIME.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.COOL_LEVELMAX_SLOWTIME)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Slow.
					AntiDataManager.AddIntData("WD_COOL_UPSLOWTIMELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			//寒冰枪弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_COOL_UPAMMOLEVEL and the cap COOL_LEVELMAX_AMMO.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_COOL_UPAMMOLEVEL");
				// Same <= rule, so a stored value equal to the cap still adds capacity below.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.COOL_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// The level key receives 1 first.
					AntiDataManager.AddIntData("WD_COOL_UPAMMOLEVEL",System.Convert.ToInt32(1));

					// Then WD_COOL_AMMOSMAX receives COOL_LEVELUP_AMMOLEVELADDAMMONUM, converted
					// with Convert.ToInt32.
					AntiDataManager.AddIntData("WD_COOL_AMMOSMAX",System.Convert.ToInt32(DefaultWeaponDatas.COOL_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup; neither ammo key is written.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			

			
		}

		// Rocket Launcher block, using WD_ROCK_ keys; it acts on Critical, Power, Speed, Range and
		// Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Rocket Launcher")))
		{
			// Same gold gate.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// Charges the parsed price before the property dispatch.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_ROCK_UPDOUBLEPOWERLEVEL and is capped by
				// ROCK_LEVELMAX_DOUBLEPOWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_ROCK_UPDOUBLEPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.ROCK_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Critical.
					AntiDataManager.AddIntData("WD_ROCK_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_ROCK_UPFIREPOWERLEVEL and is capped by ROCK_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_ROCK_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.ROCK_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// Level step for Power.
					AntiDataManager.AddIntData("WD_ROCK_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_ROCK_UPFIRESPEEDLEVEL and is capped by ROCK_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_ROCK_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.ROCK_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					

					// Level step for Speed.
					AntiDataManager.AddIntData("WD_ROCK_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				// Range reads WD_ROCK_UPRANGELEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_ROCK_UPRANGELEVEL");
				// Capped by ROCK_LEVELMAX_RANGE.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.ROCK_LEVELMAX_RANGE)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// Level step for Range.
					AntiDataManager.AddIntData("WD_ROCK_UPRANGELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				
				
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
			
			
			//弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_ROCK_UPAMMOLEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_ROCK_UPAMMOLEVEL");
				// Capped by ROCK_LEVELMAX_AMMO.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.ROCK_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// The level key receives 1.
					AntiDataManager.AddIntData("WD_ROCK_UPAMMOLEVEL",System.Convert.ToInt32(1));
					// WD_ROCK_AMMOSMAX receives ROCK_LEVELUP_AMMOLEVELADDAMMONUM. Together with
					// the level write above, each passing Ammo click makes two AddIntData calls.
					AntiDataManager.AddIntData("WD_ROCK_AMMOSMAX",System.Convert.ToInt32(DefaultWeaponDatas.ROCK_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			
			
		}

		// Gattling block, using WD_JIATELIN_ keys; it acts on Critical, Power, Speed, Reload and
		// Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Gattling")))
		{
			// Same gold gate.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The charge precedes the property dispatch.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_JIATELIN_UPDOUBLEPOWERLEVEL and is capped by
				// JIATELIN_LEVELMAX_DOUBLEPOWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIATELIN_UPDOUBLEPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIATELIN_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Critical.
					AntiDataManager.AddIntData("WD_JIATELIN_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
					 
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_JIATELIN_UPFIREPOWERLEVEL and is capped by
				// JIATELIN_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIATELIN_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIATELIN_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Power.
					AntiDataManager.AddIntData("WD_JIATELIN_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_JIATELIN_UPFIRESPEEDLEVEL and is capped by
				// JIATELIN_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIATELIN_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIATELIN_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Speed.
					AntiDataManager.AddIntData("WD_JIATELIN_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				// Reload reads WD_JIATELIN_UPRELOADTIMELEVEL.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIATELIN_UPRELOADTIMELEVEL");
				// Capped by JIATELIN_LEVELMAX_RELOADTIME.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIATELIN_LEVELMAX_RELOADTIME)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Reload.
					AntiDataManager.AddIntData("WD_JIATELIN_UPRELOADTIMELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
			
			//弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_JIATELIN_UPAMMOLEVEL and the cap
				// JIATELIN_LEVELMAX_AMMO.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIATELIN_UPAMMOLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIATELIN_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// The level key receives 1.
					AntiDataManager.AddIntData("WD_JIATELIN_UPAMMOLEVEL",System.Convert.ToInt32(1));
					// WD_JIATELIN_AMMOSMAX receives JIATELIN_LEVELUP_AMMOLEVELADDAMMONUM.
					AntiDataManager.AddIntData("WD_JIATELIN_AMMOSMAX",System.Convert.ToInt32(DefaultWeaponDatas.JIATELIN_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			
			
		}
		// Sawblade Gun block, using WD_JUPIAN_ keys; it acts on Critical, Ejects, Power, Speed,
		// Reload and Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Sawblade Gun")))
		{
			// Same gold gate.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The charge precedes the property dispatch.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_JUPIAN_UPDOUBLEPOWERLEVEL and is capped by
				// JUPIAN_LEVELMAX_DOUBLEPOWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JUPIAN_UPDOUBLEPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JUPIAN_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Critical.
					AntiDataManager.AddIntData("WD_JUPIAN_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				// Ejects is stored under the EJECTNUM key. This is the only weapon block that acts
				// on Ejects.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JUPIAN_UPEJECTNUMLEVEL");
				// Capped by JUPIAN_LEVELMAX_EJECTNUM.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JUPIAN_LEVELMAX_EJECTNUM)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);

					// Level step for Ejects.
					AntiDataManager.AddIntData("WD_JUPIAN_UPEJECTNUMLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_JUPIAN_UPFIREPOWERLEVEL and is capped by JUPIAN_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JUPIAN_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JUPIAN_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// Level step for Power.
					AntiDataManager.AddIntData("WD_JUPIAN_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_JUPIAN_UPFIRESPEEDLEVEL and is capped by
				// JUPIAN_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JUPIAN_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JUPIAN_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Speed.
					AntiDataManager.AddIntData("WD_JUPIAN_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				// Reload reads WD_JUPIAN_UPRELOADTIMELEVEL and is capped by
				// JUPIAN_LEVELMAX_RELOADTIME.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JUPIAN_UPRELOADTIMELEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JUPIAN_LEVELMAX_RELOADTIME)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Reload.
					AntiDataManager.AddIntData("WD_JUPIAN_UPRELOADTIMELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
			
			
			//弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_JUPIAN_UPAMMOLEVEL and the cap JUPIAN_LEVELMAX_AMMO.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JUPIAN_UPAMMOLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JUPIAN_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// The level key receives 1.
					AntiDataManager.AddIntData("WD_JUPIAN_UPAMMOLEVEL",System.Convert.ToInt32(1));
					// WD_JUPIAN_AMMOSMAX receives JUPIAN_LEVELUP_AMMOLEVELADDAMMONUM.
					AntiDataManager.AddIntData("WD_JUPIAN_AMMOSMAX",System.Convert.ToInt32(DefaultWeaponDatas.JUPIAN_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			
			
		}
		// Soundwave Gun block, using WD_SHENGBO_ keys; it acts on Critical, Power, Speed, Repel,
		// Reload and Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Soundwave Gun")))
		{
			// Same gold gate.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The charge precedes the property dispatch.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_SHENGBO_UPDOUBLEPOWERLEVEL and is capped by
				// SHENGBO_LEVELMAX_DOUBLEPOWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SHENGBO_UPDOUBLEPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SHENGBO_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Critical.
					AntiDataManager.AddIntData("WD_SHENGBO_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_SHENGBO_UPFIREPOWERLEVEL and is capped by SHENGBO_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SHENGBO_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SHENGBO_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
				
					// Level step for Power.
					AntiDataManager.AddIntData("WD_SHENGBO_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_SHENGBO_UPFIRESPEEDLEVEL and is capped by
				// SHENGBO_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SHENGBO_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SHENGBO_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;

					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);

					// Level step for Speed.
					AntiDataManager.AddIntData("WD_SHENGBO_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				// Repel is stored under the FIREMOVEBACK key, as in the Crossbow block.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SHENGBO_UPFIREMOVEBACKLEVEL");
				// Capped by SHENGBO_LEVELMAX_FIREMOVEBACK.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SHENGBO_LEVELMAX_FIREMOVEBACK)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Repel.
					AntiDataManager.AddIntData("WD_SHENGBO_UPFIREMOVEBACKLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				// Reload reads WD_SHENGBO_UPRELOADTIMELEVEL and is capped by
				// SHENGBO_LEVELMAX_RELOADTIME.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SHENGBO_UPRELOADTIMELEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SHENGBO_LEVELMAX_RELOADTIME)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);

					// Level step for Reload.
					AntiDataManager.AddIntData("WD_SHENGBO_UPRELOADTIMELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
			
			
			//弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_SHENGBO_UPAMMOLEVEL and the cap
				// SHENGBO_LEVELMAX_AMMO.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SHENGBO_UPAMMOLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SHENGBO_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// The level key receives 1.
					AntiDataManager.AddIntData("WD_SHENGBO_UPAMMOLEVEL",System.Convert.ToInt32(1));
					// WD_SHENGBO_AMMOSMAX receives SHENGBO_LEVELUP_AMMOLEVELADDAMMONUM.
					AntiDataManager.AddIntData("WD_SHENGBO_AMMOSMAX",System.Convert.ToInt32(DefaultWeaponDatas.SHENGBO_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			
			
		}
		// Shotgun block, using WD_SANDAN_ keys; it acts on Critical, Power, Speed, Reload, Bullets
		// and Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Shotgun")))
		{
			// Same gold gate.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The charge precedes the property dispatch.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_SANDAN_UPDOUBLEPOWERLEVEL and is capped by
				// SANDAN_LEVELMAX_DOUBLEPOWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SANDAN_UPDOUBLEPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SANDAN_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Critical.
					AntiDataManager.AddIntData("WD_SANDAN_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_SANDAN_UPFIREPOWERLEVEL and is capped by SANDAN_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SANDAN_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SANDAN_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Power.
					AntiDataManager.AddIntData("WD_SANDAN_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_SANDAN_UPFIRESPEEDLEVEL and is capped by
				// SANDAN_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SANDAN_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SANDAN_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Speed.
					AntiDataManager.AddIntData("WD_SANDAN_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				// Reload reads WD_SANDAN_UPRELOADTIMELEVEL and is capped by
				// SANDAN_LEVELMAX_RELOADTIME.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SANDAN_UPRELOADTIMELEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SANDAN_LEVELMAX_RELOADTIME)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Reload.
					AntiDataManager.AddIntData("WD_SANDAN_UPRELOADTIMELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
			
			//百分比->设置子弹数目
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Bullets")))
			{
				// Bullets is stored under the BULLETNUM key. This is the only weapon block that
				// acts on Bullets.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SANDAN_UPBULLETNUMLEVEL");
				// Capped by SANDAN_LEVELMAX_BULLETNUM with the shared <= test.
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SANDAN_LEVELMAX_BULLETNUM)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// Level step for Bullets.
					AntiDataManager.AddIntData("WD_SANDAN_UPBULLETNUMLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_SANDAN_UPAMMOLEVEL and the cap SANDAN_LEVELMAX_AMMO.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_SANDAN_UPAMMOLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.SANDAN_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					

					// The level key receives 1.
					AntiDataManager.AddIntData("WD_SANDAN_UPAMMOLEVEL",System.Convert.ToInt32(1));
					// The capacity key here is spelled WD_SANDAN_AMMOMAX, without the S carried by
					// the AMMOSMAX keys of most other weapons, so any reader of this value must
					// use this exact spelling.
					AntiDataManager.AddIntData("WD_SANDAN_AMMOMAX",System.Convert.ToInt32(DefaultWeaponDatas.SANDAN_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			
			
			
		}
		// Laser Gun block, using WD_JIGUANG_ keys; it acts on Critical, Power, Speed, Reload and
		// Ammo.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == (PinyinHelper.GetPinyin("Laser Gun")))
		{
			// Same gold gate.
			if(GoldManger.GetGold(nintNeedgold))
			{
				this.gameObject.GetComponent<AudioManagerClass>().PlayClipNoLoop();
				// The charge precedes the property dispatch.
				GoldManger.MinusGold(nintNeedgold);
				foreach(GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
				{
					obj.SendMessage("LoadGold");
				}
			}
			else
			{
				// The No Gold popup text is set before AddChild.
				this.objShowInfo.GetComponent<UIShowInfo>().strInfo="No Gold！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,this.objShowInfo);
				return ;
			}
			
			//第3个 破盾能力
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Cross")))
			{
			}
			
			//百分比->设置2倍威力的机会
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Critical")))
			{
				// Critical reads WD_JIGUANG_UPDOUBLEPOWERLEVEL and is capped by
				// JIGUANG_LEVELMAX_DOUBLEPOWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIGUANG_UPDOUBLEPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIGUANG_LEVELMAX_DOUBLEPOWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// Level step for Critical.
					AntiDataManager.AddIntData("WD_JIGUANG_UPDOUBLEPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//设置抛弹壳
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ejects")))
			{
				
			}
			
			
			//百分比->火力（多少颗子弹）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Power")))
			{
				// Power reads WD_JIGUANG_UPFIREPOWERLEVEL and is capped by JIGUANG_LEVELMAX_POWER.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIGUANG_UPFIREPOWERLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIGUANG_LEVELMAX_POWER)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Power.
					AntiDataManager.AddIntData("WD_JIGUANG_UPFIREPOWERLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->射击的速度间隔
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Speed")))
			{
				// Speed reads WD_JIGUANG_UPFIRESPEEDLEVEL and is capped by
				// JIGUANG_LEVELMAX_FIRESPEED.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIGUANG_UPFIRESPEEDLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIGUANG_LEVELMAX_FIRESPEED)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Speed.
					AntiDataManager.AddIntData("WD_JIGUANG_UPFIRESPEEDLEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->施加力（击退）
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Repel")))
			{
				
			}
			
			//百分比->设置准确度
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Range")))
			{
				
				
			}
			
			//百分比->设置射击换弹时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Reload")))
			{
				// Reload reads WD_JIGUANG_UPRELOADTIMELEVEL and is capped by
				// JIGUANG_LEVELMAX_RELOADTIME.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIGUANG_UPRELOADTIMELEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIGUANG_LEVELMAX_RELOADTIME)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					
					// Level step for Reload.
					AntiDataManager.AddIntData("WD_JIGUANG_UPRELOADTIMELEVEL",System.Convert.ToInt32(1));
				}
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
			
			//百分比->设置射中后的缓慢时间
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Slow")))
			{
				
				
			}
			
			
			//弹药升级
			if(UIRunDatas.STR_UI_SELECTPROPERTYTYPE == (PinyinHelper.GetPinyin("Ammo")))
			{
				// Ammo uses the level key WD_JIGUANG_UPAMMOLEVEL and the cap
				// JIGUANG_LEVELMAX_AMMO.
				int nintObscuredIntCrossPower=AntiDataManager.LoadIntData("WD_JIGUANG_UPAMMOLEVEL");
				if(nintObscuredIntCrossPower<=DefaultWeaponDatas.JIGUANG_LEVELMAX_AMMO)
				{
					GameObject objEfx =(GameObject)GameObject.Instantiate( objPropertyUpEfx,
					                                                      this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
					                                                      objNowLevelData.transform.position,Quaternion.identity);
					objEfx.transform.parent=this.objShowEfxPoint.GetComponent<UIShowPropertyUpUIData>().
						objNowLevelData.transform;
					
					objEfx.transform.localPosition= new Vector3(0,0,0);
					objEfx.transform.localScale= new Vector3(1,1,1);
					
					// The level key receives 1.
					AntiDataManager.AddIntData("WD_JIGUANG_UPAMMOLEVEL",System.Convert.ToInt32(1));
					// The capacity key is spelled WD_JIGUANG_AMMOMAX, like the Shotgun key and
					// without the S, and it receives JIGUANG_LEVELUP_AMMOLEVELADDAMMONUM.
					AntiDataManager.AddIntData("WD_JIGUANG_AMMOMAX",System.Convert.ToInt32(DefaultWeaponDatas.JIGUANG_LEVELUP_AMMOLEVELADDAMMONUM));
				}
				else
				{
					// Over-cap popup.
					objShowInfo.GetComponent<UIShowInfo>().strInfo="Maximum Level！";
					NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				}
			}
		}


		//UI升级
		objPropertyUpUI.GetComponent<UIShowPropertyUpUIData>().ShowUpUIProperty();
		// ShowUpUIProperty has just been called on the panel; these calls then update the selected
		// weapon button. They run after the weapon blocks whether a level was stepped, the cap
		// popup was shown, or no weapon name matched and nothing was charged.
		// UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON must carry a UIWeaponSelect. Otherwise a
		// NullReferenceException is thrown here, after gold and levels have already been written.
		// LoadNowUpProperty gets false, the panel's objProperty GameObject and the selected
		// property string.
		UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().
					LoadNowUpProperty(false,objPropertyUpUI.GetComponent<UIShowPropertyUpUIData>().objProperty.gameObject,
			        UIRunDatas.STR_UI_SELECTPROPERTYTYPE);
		// LoadAmmo receives the weapon string for every kind of upgrade, not only Ammo. Because it
		// comes after the weapon blocks, an Ammo step's max-ammo value has already been handed to
		// AntiDataManager when it is called.
		UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadAmmo(UIRunDatas.STR_UI_SELECTWEAPONTYPE);
	}

}

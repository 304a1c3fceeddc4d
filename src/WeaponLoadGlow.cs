/*
 * Gives a weapon mesh a pulsing emission colour based on its stored upgrade quality. Start reads
 * the quality from the key of whichever flag is set, with the last true flag in the order checked
 * winning, and maps 0 to 5 to a base colour. For quality 1 and above it starts ShowGlow every 0.03
 * seconds, which moves each non-zero channel by 0.1 per tick, so the glow pulses between dim and
 * bright. Channels at 0 stay off throughout.
 */
using UnityEngine;

public class WeaponLoadGlow : MonoBehaviour {

		public bool bShouwNu;
		public bool bShouwQiang;
		public bool bZiDongBuQiang;
		public bool bJuJi;
		public bool bLengDong;
		public bool bDaoDan;
		public bool bJiaTeLin;
		public bool bJuPian;
		public bool bShengBo;
		public bool bSanDan;
		public bool bJiGuang;

		string strGlow;
		
		float fGlowR,fGlowG,fGlowB;
		// Use this for initialization
		void Start () {
		// With no flag set the quality stays 0, giving a black emission and no pulse.
		int iQuality = 0;

		// White is set first; the switch overrides it for qualities 0 to 5.
		gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(1,1,1));

		if(bShouwNu) {

		iQuality = AntiDataManager.LoadIntData("WD_BOW_QUALITY");

		}

		if(bShouwQiang) {	
		iQuality = AntiDataManager.LoadIntData("WD_PISTOL_QUALITY");
		}

		if(bZiDongBuQiang) {
		iQuality = AntiDataManager.LoadIntData("WD_MACHINEGUN_QUALITY");
		}
		if(bJuJi) {
		iQuality = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_QUALITY");
		}
		if(bLengDong) {
		iQuality = AntiDataManager.LoadIntData("WD_COOL_QUALITY");
		}
		if(bDaoDan) {	
		iQuality = AntiDataManager.LoadIntData("WD_ROCK_QUALITY");
		}
		if(bJiaTeLin) {	
		iQuality = AntiDataManager.LoadIntData("WD_JIATELIN_QUALITY");
		}
		if(bJuPian) {	
		iQuality = AntiDataManager.LoadIntData("WD_JUPIAN_QUALITY");
		}
		if(bShengBo) {
		iQuality = AntiDataManager.LoadIntData("WD_SHENGBO_QUALITY");
		}
		if(bSanDan) {
		iQuality = AntiDataManager.LoadIntData("WD_SANDAN_QUALITY");
		}
		if(bJiGuang) {
		iQuality = AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY");
		}


		// Each case writes the colour and keeps the same channel values in the fields for ShowGlow
		// to animate; for example quality 4 gives (0.5, 0, 1).
		switch(iQuality){
		case 0:
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(0,0,0));
			fGlowR = 0;
			fGlowG = 0;
			fGlowB = 0;
			break;
		case 1:
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(1,1,1));
			fGlowR = 1;
			fGlowG = 1;
			fGlowB = 1;
			break;
			case 2:
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(0,1,0));
			fGlowR = 0;
			fGlowG = 1;
			fGlowB = 0;
			break;
			case 3:
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(0,0,1));
			fGlowR = 0;
			fGlowG = 0;
			fGlowB = 1;
			break;
			case 4:
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(0.5f,0,1));
			fGlowR = 0.5f;
			fGlowG = 0;
			fGlowB = 1;
			break;
			case 5:
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(1,0.4f,0));
			fGlowR = 1;
			fGlowG = 0.4f;
			fGlowB = 0;
			break;
		}
		// Only qualities of 1 or more pulse; quality 0 stays black.
		if (iQuality >= 1) {
			InvokeRepeating ("ShowGlow",0, 0.03f);
		}


		}




		void ShowGlow () {
		

		// A channel at 3.5 or above turns the pulse downward and one at 0.2 or below turns it
		// upward; zero channels are excluded so they never trigger a turn. strGlow starts unset,
		// so the first ticks take the downward branch. Example: quality 2 falls from 1 to about
		// 0.2 in 8 ticks, then rises to 3.5 over about 33 ticks, roughly one second.
		if( fGlowB>=3.5f && fGlowB !=0  || fGlowG>=3.5f && fGlowG !=0 || fGlowR>=3.5f && fGlowR !=0) {

			strGlow = "glowdown";
			
		}
		
		if(fGlowB<=0.2f && fGlowB !=0|| fGlowG<=0.2f && fGlowG !=0 || fGlowR<=0.2f && fGlowR !=0) {
			
			strGlow = "glowup";
			
		}
		

		if(strGlow =="glowup") {
			
			if(fGlowB!=0){
				fGlowB +=0.1f;
				
			}
			
			if(fGlowG!=0){
				fGlowG +=0.1f;
				
			}
			
			if(fGlowR!=0){
				fGlowR +=0.1f;
				
			}

			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(fGlowR,fGlowG,fGlowB));
		} else {
			
			if(fGlowB!=0){
				
				fGlowB -=0.1f;
				
			}
			if(fGlowG!=0){
				
				fGlowG -=0.1f;
				
			}
			
			if(fGlowR!=0){
				
				fGlowR -=0.1f;
				
			}
		
			gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor",new Color(fGlowR,fGlowG,fGlowB));
		}

		
		}

}

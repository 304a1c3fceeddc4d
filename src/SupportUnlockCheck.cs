/*
 * Runs once at Start to give unlocked support items their first level. It reads the stored game
 * level, then checks each level key in turn. If an item's stored level is 0 or below and the game
 * level has reached that item's threshold (5, 5, 20, 40, 65, 100), it calls AddIntData with 1.
 * Once a stored level is above 0, later runs skip that item.
 */
using UnityEngine;

public class SupportUnlockCheck : MonoBehaviour {
    /// <summary>
    /// Reused as scratch for each item's stored level in sequence, so each check must reload it
    /// first.
    /// </summary>
    private int nLevel;
    /// <summary>
    /// Read once at the start of Start and compared against every threshold.
    /// </summary>
    private int nGameLevel;
	// Use this for initialization
	void Start () {
        //检查开启武器
        nGameLevel   =  AntiDataManager.LoadIntData(UserData.UD_GAMELEVEL);
        nLevel       =   AntiDataManager.LoadIntData(SupportDatasRecord.SD_CANGKULEVEL);
        // Example: with nGameLevel 30 and all levels 0, Cangku, Shoulei and Shanguang are raised.
        // Ranshao (40), Paoji (65) and NUK (100) are not.
        if (nLevel <= 0 && nGameLevel >= 5)
        {
            AntiDataManager.AddIntData(SupportDatasRecord.SD_CANGKULEVEL, 1);
        }
        nLevel = AntiDataManager.LoadIntData(SupportDatasRecord.SD_SHOULEILEVEL);
        if (nLevel <= 0 && nGameLevel >= 5)
        {
            AntiDataManager.AddIntData(SupportDatasRecord.SD_SHOULEILEVEL, 1);
        }
        nLevel = AntiDataManager.LoadIntData(SupportDatasRecord.SD_SHANGUANGLEVEL);
        if (nLevel <= 0 && nGameLevel >= 20)
        {
            AntiDataManager.AddIntData(SupportDatasRecord.SD_SHANGUANGLEVEL, 1);
        }
        nLevel = AntiDataManager.LoadIntData(SupportDatasRecord.SD_RANSHAOLEVEL);
        if (nLevel <= 0 && nGameLevel >= 40)
        {
            AntiDataManager.AddIntData(SupportDatasRecord.SD_RANSHAOLEVEL, 1);
        }
        nLevel = AntiDataManager.LoadIntData(SupportDatasRecord.SD_PAOJILEVEL);
        if (nLevel <= 0 && nGameLevel >= 65)
        {
            AntiDataManager.AddIntData(SupportDatasRecord.SD_PAOJILEVEL, 1);
        }
        nLevel = AntiDataManager.LoadIntData(SupportDatasRecord.SD_NUKLEVEL);
        // NUK needs game level 100, the highest threshold here.
        if (nLevel <= 0 && nGameLevel >= 100)
        {
            AntiDataManager.AddIntData(SupportDatasRecord.SD_NUKLEVEL, 1);
        }

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Static helpers that read and write typed values in ObscuredPrefs under a given key. Every Save
 * and Add method calls ObscuredPrefs.Save right after setting, so each change is written out
 * immediately. Add methods read the current value, add to it and write it back. Load methods check
 * HasKey first and return 0 or an empty string for missing keys.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class AntiDataManager : MonoBehaviour {

	#region 方法
    public static void AddFloatData(ObscuredString strSaveType, ObscuredFloat fData)  
    {
        // Callers such as AchWallHealt.CheckLevelAddLV use this to bump a counter and then load it
        // back to test the new total.
        ObscuredFloat fObjData = ObscuredPrefs.GetFloat(strSaveType);
        fObjData += fData;
        ObscuredPrefs.SetFloat(strSaveType, fObjData);
        ObscuredPrefs.Save();
    }  
	public static void AddIntData(ObscuredString strSaveType, ObscuredInt nData)  
	{  
		ObscuredInt objData = ObscuredPrefs.GetInt(strSaveType);  
		objData += nData; 
		ObscuredPrefs.SetInt(strSaveType, objData);  
		ObscuredPrefs.Save();  
	} 
	public static void AddLongData(ObscuredString strSaveType, ObscuredLong lData)  
	{  
		ObscuredLong objData = ObscuredPrefs.GetLong(strSaveType);  
		objData += lData; 
		ObscuredPrefs.SetLong(strSaveType, objData);  
		ObscuredPrefs.Save();  
	}  


    public static void SaveStringData(ObscuredString strSaveType, ObscuredString strData)  
    {  
        ObscuredPrefs.SetString(strSaveType, strData);  
        ObscuredPrefs.Save();  
    }  
    public static void SaveFloatData(ObscuredString strSaveType, ObscuredFloat fData)  
    {  
        ObscuredPrefs.SetFloat(strSaveType, fData);  
        ObscuredPrefs.Save();  
    }  
	public static void SaveIntData(ObscuredString strSaveType, ObscuredInt nData)  
	{  
		ObscuredPrefs.SetInt(strSaveType, nData);  
		ObscuredPrefs.Save();  
	} 
	public static void SaveLongData(ObscuredString strSaveType, ObscuredLong lData)  
	{  
		ObscuredPrefs.SetLong(strSaveType, lData);  
		ObscuredPrefs.Save();  
	} 



    //读取数据  
    public static string LoadStringData(ObscuredString strLoadType)  
    {  
        // Returns string.Empty, not null, when the key has never been stored.
        if (ObscuredPrefs.HasKey(strLoadType))  
        {  
            return ObscuredPrefs.GetString(strLoadType); 
        }  
        return string.Empty;  
    }  
    /// <summary>
    /// Returns 0 for a missing key as well as for a stored 0, so a counter like
    /// UD_NOMINUSWALLBLOODCOUNT starts from 0 with no setup.
    /// </summary>
    public static float LoadFloatData(ObscuredString strLoadType)  
    {  
        if (ObscuredPrefs.HasKey(strLoadType))  
        {  
            return ObscuredPrefs.GetFloat(strLoadType);  
        }  
        else  
        {  
            return 0;  
        }  
    }  
	//读取Int接口  
	public static int LoadIntData(ObscuredString strLoadType)  
	{  
		if (ObscuredPrefs.HasKey(strLoadType))  
		{  
			return ObscuredPrefs.GetInt(strLoadType); 
		}  
		else  
		{  
			return 0;  
		}  
	} 
	/// <summary>
	/// Same pattern for long values; pairs with SaveLongData and AddLongData.
	/// </summary>
	public static long LoadLongData(ObscuredString strLoadType) 
	{
		if (ObscuredPrefs.HasKey(strLoadType))
		{ 
			return ObscuredPrefs.GetLong(strLoadType); 
		}
		else
		{
			return 0;
		}
	}
	#endregion
}

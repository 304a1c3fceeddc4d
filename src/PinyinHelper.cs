/// <summary>
/// Turns an English stat or weapon label into the pinyin identifier that DefineAll pairs with it
/// ("Crossbow" -> "shounu", "Power" -> "gongji"). Any other text comes back unchanged.
/// </summary>
public static class PinyinHelper {

	/// <summary>
	/// Callers both name objects with the result and test names against it, as WeaponDatas does
	/// when it picks a weapon by GetPinyin of its English label.
	/// </summary>
	public static string GetPinyin(string strLabel)
	{
		// Each case label must be a compile-time constant string, so the DefineAll labels are
		// consts, and no two of them may hold the same text or the switch will not compile.
		switch (strLabel)
		{
			case DefineAll.DEF_PPT_STR_FIREPOWER: return DefineAll.YY_DEF_PPT_STR_FIREPOWER;
			case DefineAll.DEF_PPT_STR_FIRESPEED: return DefineAll.YY_DEF_PPT_STR_FIRESPEED;
			case DefineAll.DEF_PPT_STR_RELOAD: return DefineAll.YY_DEF_PPT_STR_RELOAD;
			case DefineAll.DEF_PPT_STR_BREAK: return DefineAll.YY_DEF_PPT_STR_BREAK;
			case DefineAll.DEF_PPT_STR_RANGE: return DefineAll.YY_DEF_PPT_STR_RANGE;
			case DefineAll.DEF_PPT_STR_MOVEBACK: return DefineAll.YY_DEF_PPT_STR_MOVEBACK;
			case DefineAll.DEF_PPT_STR_DOUBLEPOWER: return DefineAll.YY_DEF_PPT_STR_DOUBLEPOWER;
			case DefineAll.DEF_PPT_STR_EJECT: return DefineAll.YY_DEF_PPT_STR_EJECT;
			case DefineAll.DEF_PPT_STR_SLOW: return DefineAll.YY_DEF_PPT_STR_SLOW;
			case DefineAll.DEF_PPT_STR_BULLETNUM: return DefineAll.YY_DEF_PPT_STR_BULLETNUM;
			case DefineAll.DEF_PPT_STR_AMMOMAX: return DefineAll.YY_DEF_PPT_STR_AMMOMAX;
			// From here on the results are the YM_ weapon names rather than the YY_ stat names.
			case DefineAll.WEAPON_SHOUNU: return DefineAll.YM_WEAPON_SHOUNU;
			case DefineAll.WEAPON_SHOUQIANG: return DefineAll.YM_WEAPON_SHOUQIANG;
			case DefineAll.WEAPON_ZIDONGBUQIANG: return DefineAll.YM_WEAPON_ZIDONGBUQIANG;
			case DefineAll.WEAPON_JUJI: return DefineAll.YM_WEAPON_JUJI;
			case DefineAll.WEAPON_LENDONG: return DefineAll.YM_WEAPON_LENDONG;
			case DefineAll.WEAPON_DAODAN: return DefineAll.YM_WEAPON_DAODAN;
			case DefineAll.WEAPON_JIATELIN: return DefineAll.YM_WEAPON_JIATELIN;
			case DefineAll.WEAPON_JUPIAN: return DefineAll.YM_WEAPON_JUPIAN;
			case DefineAll.WEAPON_SHENGBO: return DefineAll.YM_WEAPON_SHENGBO;
			case DefineAll.WEAPON_SANDAN: return DefineAll.YM_WEAPON_SANDAN;
			case DefineAll.WEAPON_JIGUANG: return DefineAll.YM_WEAPON_JIGUANG;
			// A null label matches no case and comes back as null; any unmatched label is returned
			// as is, so a name test against it matches only an object named with that exact text.
			default: return strLabel;
		}
	}
}

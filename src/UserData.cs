/*
 * Names the storage keys for player progress, currency, settings, owned and equipped weapons, gift
 * state, achievements and counters. The string value, not the constant's name, is what gets
 * stored. Changing a value would orphan any data already saved under the old key.
 */
using UnityEngine;

public class UserData : MonoBehaviour {
    public const string UD_SIGNINALLCOUNT      = "UD_SIGNINALLCOUNT";
    /// <summary>
    /// SupportUnlockCheck reads this key and compares it with each support item's unlock threshold.
    /// </summary>
    public const string UD_GAMELEVEL           =  "UD_GAMELEVEL";
    public const string UD_STAGE               =  "UD_STAGE";
    /// <summary>
    /// One key per stage, from 1 to 4. Adding a stage means adding a matching key.
    /// </summary>
    public const string UD_STAGE1LEVEL         =  "UD_STAGE1LEVEL";
    public const string UD_STAGE2LEVEL         =  "UD_STAGE2LEVEL";
    public const string UD_STAGE3LEVEL         =  "UD_STAGE3LEVEL";
    public const string UD_STAGE4LEVEL         =  "UD_STAGE4LEVEL";
    public const string UD_DIAMOND             =  "UD_DIAMOND";
    public const string UD_GOLD                =  "UD_GOLD";
    /// <summary>
    /// The value here differs from the constant's name: UD_ISMUSIC stores under "UD_NOMUSIC", and
    /// UD_ISSOUND stores under "UD_NOSOUND". Code using these constants reads and writes those
    /// strings.
    /// </summary>
    public const string UD_ISMUSIC             =  "UD_NOMUSIC";
    public const string UD_ISSOUND             =  "UD_NOSOUND";
    public const string UD_ALLGOLD             =  "UD_ALLGOLD";
    public const string UD_ALLDIAMOND          =  "UD_ALLDIAMOND";
    public const string UD_ALLGAMETIME         =  "UD_ALLGAMETIME";
    public const string UD_ACHFIRSTGAME        =  "UD_ACHFIRSTGAME";
    /// <summary>
    /// The UD_HAVE_ keys form one group, one for each weapon name.
    /// </summary>
    public const string UD_HAVE_SHOUNU         =  "UD_HAVE_SHOUNU";
    public const string UD_HAVE_SHOUQIANG      =  "UD_HAVE_SHOUQIANG";
    public const string UD_HAVE_ZIDONGBUQIANG  =  "UD_HAVE_ZIDONGBUQIANG";
    public const string UD_HAVE_JUJI           =  "UD_HAVE_JUJI";
    public const string UD_HAVE_LENDONG        =  "UD_HAVE_LENDONG";
    public const string UD_HAVE_DAODAN         =  "UD_HAVE_DAODAN";
    public const string UD_HAVE_JIATELIN       =  "UD_HAVE_JIATELIN";
    public const string UD_HAVE_JUPIAN         =  "UD_HAVE_JUPIAN";
    public const string UD_HAVE_SHENGBO        =  "UD_HAVE_SHENGBO";
    public const string UD_HAVE_SANDAN         =  "UD_HAVE_SANDAN";
    public const string UD_HAVE_JIGUANG        =  "UD_HAVE_JIGUANG";
    /// <summary>
    /// Equipment slot keys: one normal weapon and two SP weapon slots.
    /// </summary>
    public const string UD_EQ_NOMALWEAPON      =  "UD_EQ_NOMALWEAPON";
    public const string UD_EQ_SPWEAPON1        =  "UD_EQ_SPWEAPON1";
    public const string UD_EQ_SPWEAPON2        =  "UD_EQ_SPWEAPON2";
    /// <summary>
    /// These three keys together hold the gift data: the saved date, the index and whether the gift
    /// was taken.
    /// </summary>
    public const string UD_GIFTSAVEDATE        =  "UD_GIFTSAVEDATE";
    public const string UD_GIFTINDEX           =  "UD_GIFTINDEX";
    public const string UD_GIFTISGET           =  "UD_GIFTISGET";
    public const string UD_ALLPIECESCOUNT      =  "UD_ALLPIECESCOUNT";
    public const string UD_ALLKILLCOUNT        =  "UD_ALLKILLCOUNT";
    public const string UD_ALLSKILLCOUNT       =  "UD_ALLSKILLCOUNT";
    public const string UD_CONSUMPTIONGOLD     =  "UD_CONSUMPTIONGOLD";
    public const string UD_CONSUMPTIONDIAMOND  =  "UD_CONSUMPTIONDIAMOND";
    public const string UD_QUATILYUPCOUNT      =  "UD_QUATILYUPCOUNT";
    public const string UD_AMMOBUYCOUNT        =  "UD_AMMOBUYCOUNT";
    public const string UD_SIGNCOUNT           =  "UD_SIGNCOUNT";
    public const string UD_HAVEWEAPONNUM       =  "UD_HAVEWEAPONNUM";
    public const string UD_NOMINUSWALLBLOOD    =  "UD_NOMINUSWALLBLOOD";
    public const string UD_NOMINUSWALLBLOODCOUNT  =  "UD_NOMINUSWALLBLOODCOUNT";
    public const string UD_ACHMANYRIVERSTOCORSS   =  "UD_ACHMANYRIVERSTOCORSS";
    public const string UD_ISSHOWADS           =  "UD_ISSHOWADS";
    // Use this for initialization
    void Start () {
	
	}

}

/*
 * Copies designer-set values for the Cangku storage and the five support items (Shoulei,
 * Shanguang, Ranshao, Paoji, Hedan) from serialized instance fields into matching static fields.
 * Other code can then read them without a reference to this component. The copy happens once, in
 * Awake, so the static fields stay at their type defaults (0 or 0f) until then. Each group follows
 * the same pattern: a base stat, a per-level increment, a gold cost per level and a fire capacity.
 * The groups differ only in which stats they carry.
 */
using UnityEngine;
/// <summary>
/// Every public instance field here has one static counterpart of the same type, assigned in
/// InitSupportData. If several instances run Awake, the last one to run sets the statics.
/// </summary>
public class SupportDatas : MonoBehaviour
{
/// <summary>
/// Cangku instance values: the base capacity, the capacity added per level and the gold needed per
/// level.
/// </summary>
public int nCangkuBaseCapacity;
 public int nCangkuLvUpAddCAPACITY;
 public int nCangkuLevelUpNeedGold;
 /// <summary>
 /// Static mirrors of the Cangku values. They read 0 until Awake has run on an instance.
 /// </summary>
 public static int CANGKU_BASECAPACITY;
 public static int CANGKU_LVUPADDCAPACITY;
 public static int CANGKU_LVUPNEEDGOLD;
 /// <summary>
 /// Shoulei has power, range, reload time, gold per level and fire capacity, each with a per-level
 /// increment where one exists.
 /// </summary>
 public int nShouleiPower;
 public int nShouleiLvUpAddPower;
 public int nShouleiRange;
 public int nShouleiLvUpAddRange;
 /// <summary>
 /// The reload time and its increment are floats, unlike the integer stats around them.
 /// </summary>
 public float nShouleiReloadTime;
 public float nShouleiLvUpAddReloadTime;
 public int nShouleiLvUpNeedGold;
 public int nShouleiFireNeedCapacity;
 public static int SHOULEI_POWER;
 public static int SHOULEI_LVUPADDPOWER;
 public static int SHOULEI_RANGE;
 public static int SHOULEI_LVUPADDRANGE;
 public static float SHOULEI_RELOADTIME;
 public static float SHOULEI_LVUPADDRELOADTIME;
 public static int SHOULEI_LVUPNEEDGOLD;
 public static int SHOULEI_FIRENEEDCAPACITY;
 /// <summary>
 /// Shanguang has no power stat. It has a vertigo time and its per-level increment instead.
 /// </summary>
 public int nShanguangRange;
 public int nShanguangLvUpAddRange;
 public float nShanguangReloadTime;
 public float nShanguangLvUpAddReloadtime;
 public float nShanguangVertigoTime;
 public float nShanguangLvUpAddVertigoTime;
 public int nShanguangLvUpNeedGold;
 public int nShanguangFireNeedCapacity;
 public static int SHANGUANG_RANGE;
 public static int SHANGUANG_LVUPADDRANGE;
 public static float SHANGUANG_RELOADTIME;
 public static float SHANGUANG_LVUPADDRELOADTIME;
 public static float SHANGUANG_VERTIGOTIME;
 public static float SHANGUANG_LVUPADDVERTIGOTIME;
 public static int SHANGUANG_LVUPNEEDGOLD;
 public static int SHANGUANG_FIRENEEDCAPACITY;
 /// <summary>
 /// Ranshao carries the most stats: power, range, reload time and fire time, each with an
 /// increment.
 /// </summary>
 public int nRanshaoPower;
 public int nRanshaoLvUpAddPower;
 public int nRanshaoRange;
 public int nRanshaoLvUpAddRange;
 public float nRanshaoReloadTime;
 public float nRanshaoLvUpAddReloadtime;
 public float nRanshaoFireTime;
 public float nRanshaoLvUpAddFireTime;
 public int nRanshaoLvUpNeedGold;
 public int nRanshaoFireNeedCapacity;
 public static int RANSHAO_POWER;
 public static int RANSHAO_LVUPADDPOWER;
 public static int RANSHAO_RANGE;
 public static int RANSHAO_LVUPADDRANGE;
 public static float RANSHAO_RELOADTIME;
 public static float RANSHAO_LVUPADDRELOADTIME;
 public static float RANSHAO_FIRETIME;
 public static float RANSHAO_LVUPADDFIRETIME;
 public static int RANSHAO_LVUPNEEDGOLD;
 public static int RANSHAO_FIRENEEDCAPACITY;
 /// <summary>
 /// Paoji has no range stat but does have a fire time.
 /// </summary>
 public int nPaojiPower;
 public int nPaojiLvUpAddPower;
 public float nPaojiReloadTime;
 public float nPaojiLvUpAddReloadtime;
 public float nPaojiFireTime;
 public float nPaojiLvUpAddFireTime;
 public int nPaojiLvUpNeedGold;
 public int nPaojiFireNeedCapacity;
 public static int PAOJI_POWER;
 public static int PAOJI_LVUPADDPOWER;
 public static float PAOJI_RELOADTIME;
 public static float PAOJI_LVUPADDRELOADTIME;
 public static float PAOJI_FIRETIME;
 public static float PAOJI_LVUPADDFIRETIME;
 public static int PAOJI_LVUPNEEDGOLD;
 public static int PAOJI_FIRENEEDCAPACITY;
 /// <summary>
 /// Hedan has only power and reload time, plus gold per level and fire capacity.
 /// </summary>
 public int nHedanPower;
 public int nHedanLvUpAddPower;
 public float nHedanReloadTime;
 public float nHedanLvUpAddReloadTime;
 public int nHedanLvUpNeedGold;
 public int nHedanFireNeedCapacity;
 public static int HEDAN_POWER;
 public static int HEDAN_LVUPADDPOWER;
 public static float HEDAN_RELOADTIME;
 public static float HEDAN_LVUPADDRELOADTIME;
 public static int HEDAN_LVUPNEEDGOLD;
 public static int HEDAN_FIRENEEDCAPACITY;
      /// <summary>
      /// Unity calls Awake before any Start in the scene, so Start methods elsewhere see the copied
      /// values. Another object's Awake may still see zeros, depending on call order.
      /// </summary>
      void Awake()
{
   InitSupportData();
}
/// <summary>
/// Performs a plain field-for-field copy with no scaling or range check. Zero or negative inspector
/// values are published unchanged.
/// </summary>
void InitSupportData()
{
   CANGKU_BASECAPACITY = nCangkuBaseCapacity;
   CANGKU_LVUPADDCAPACITY = nCangkuLvUpAddCAPACITY; 
    CANGKU_LVUPNEEDGOLD=nCangkuLevelUpNeedGold;

  // The right-hand side of each assignment must be the same item's field. Note that
  // nShanguangLvUpAddReloadtime and the others use a lowercase t where Shoulei and Hedan use
  // ReloadTime.
  SHOULEI_POWER                  =    nShouleiPower;
  SHOULEI_LVUPADDPOWER           =    nShouleiLvUpAddPower;
  SHOULEI_RANGE                  =    nShouleiRange;
  SHOULEI_LVUPADDRANGE           =    nShouleiLvUpAddRange;
  SHOULEI_RELOADTIME             =    nShouleiReloadTime;
  SHOULEI_LVUPADDRELOADTIME      =    nShouleiLvUpAddReloadTime;
  SHOULEI_LVUPNEEDGOLD           =    nShouleiLvUpNeedGold;
  SHOULEI_FIRENEEDCAPACITY       =    nShouleiFireNeedCapacity;

  SHANGUANG_RANGE                =    nShanguangRange;
  SHANGUANG_LVUPADDRANGE         =    nShanguangLvUpAddRange;
  SHANGUANG_RELOADTIME           =    nShanguangReloadTime;
  SHANGUANG_LVUPADDRELOADTIME    =    nShanguangLvUpAddReloadtime;
  SHANGUANG_VERTIGOTIME          =    nShanguangVertigoTime;
  SHANGUANG_LVUPADDVERTIGOTIME   =    nShanguangLvUpAddVertigoTime;
  SHANGUANG_LVUPNEEDGOLD         =    nShanguangLvUpNeedGold;
  SHANGUANG_FIRENEEDCAPACITY     =    nShanguangFireNeedCapacity;

  RANSHAO_POWER                  =    nRanshaoPower;
  RANSHAO_LVUPADDPOWER           =    nRanshaoLvUpAddPower;
  RANSHAO_RANGE                  =    nRanshaoRange;
  RANSHAO_LVUPADDRANGE           =    nRanshaoLvUpAddRange;
  RANSHAO_RELOADTIME             =    nRanshaoReloadTime;
  RANSHAO_LVUPADDRELOADTIME      =    nRanshaoLvUpAddReloadtime;
  RANSHAO_FIRETIME               =    nRanshaoFireTime;
  RANSHAO_LVUPADDFIRETIME        =    nRanshaoLvUpAddFireTime;
  RANSHAO_LVUPNEEDGOLD           =    nRanshaoLvUpNeedGold;
  RANSHAO_FIRENEEDCAPACITY       =    nRanshaoFireNeedCapacity;

  PAOJI_POWER                    =    nPaojiPower;
  PAOJI_LVUPADDPOWER             =    nPaojiLvUpAddPower;
  PAOJI_RELOADTIME               =    nPaojiReloadTime;
  PAOJI_LVUPADDRELOADTIME        =    nPaojiLvUpAddReloadtime;
  PAOJI_FIRETIME                 =    nPaojiFireTime;
  PAOJI_LVUPADDFIRETIME          =    nPaojiLvUpAddFireTime;
  PAOJI_LVUPNEEDGOLD             =    nPaojiLvUpNeedGold;
  PAOJI_FIRENEEDCAPACITY         =    nPaojiFireNeedCapacity;

  // The Hedan statics are written last. There is no RANGE or FIRETIME for this group.
  HEDAN_POWER                    =    nHedanPower;
  HEDAN_LVUPADDPOWER             =    nHedanLvUpAddPower;
  HEDAN_RELOADTIME               =    nHedanReloadTime;
  HEDAN_LVUPADDRELOADTIME        =    nHedanLvUpAddReloadTime;
  HEDAN_LVUPNEEDGOLD             =    nHedanLvUpNeedGold;
  HEDAN_FIRENEEDCAPACITY         =    nHedanFireNeedCapacity;
}
    }

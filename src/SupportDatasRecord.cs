/*
 * Names the storage keys for support item levels and stats. Each constant's string equals its own
 * name. SupportUnlockCheck passes the level keys to AntiDataManager.LoadIntData and AddIntData to
 * read and set unlock levels. Changing a string would stop stored data under the old key from
 * being found.
 */
using UnityEngine;

public class SupportDatasRecord : MonoBehaviour {
    /// <summary>
    /// Cangku stores only a level and a capacity, with no power, range or timing keys.
    /// </summary>
    public const string SD_CANGKULEVEL          =  "SD_CANGKULEVEL";
    public const string SD_CANGKUCAPACITY       =  "SD_CANGKUCAPACITY";
    public const string SD_SHOULEILEVEL         =  "SD_SHOULEILEVEL";
    public const string SD_SHOULEIRANGE         =  "SD_SHOULEIRANGE";
    public const string SD_SHOULEIPOWER         =  "SD_SHOULEIPOWER";
    public const string SD_SHOULEIRELOADTIME    =  "SD_SHOULEIRELOADTIME";
    public const string SD_SHANGUANGLEVEL       =  "SD_SHANGUANGLEVEL";
    public const string SD_SHANGUANGRANGE       =  "SD_SHANGUANGRANGE";
    public const string SD_SHANGUANGRELOADTIME  =  "SD_SHANGUANGRELOADTIME";
    public const string SD_SHANGUANGVERTIGOTIME =  "SD_SHANGUANGVERTIGOTIME";
    public const string SD_RANSHAOLEVEL         =  "SD_RANSHAOLEVEL";
    public const string SD_RANSHAORANGE         =  "SD_RANSHAORANGE";
    public const string SD_RANSHAOPOWER         =  "SD_RANSHAOPOWER";
    public const string SD_RANSHAORELOADTIME    =  "SD_RANSHAORELOADTIME";
    public const string SD_RANSHAOFIRETIME      =  "SD_RANSHAOFIRETIME";
    /// <summary>
    /// Paoji has power, reload time and fire time keys, but no range key.
    /// </summary>
    public const string SD_PAOJILEVEL           =  "SD_PAOJILEVEL";
    public const string SD_PAOJIPOWER           =  "SD_PAOJIPOWER";
    public const string SD_PAOJIRELOADTIME      =  "SD_PAOJIRELOADTIME";
    public const string SD_PAOJIFIRETIME        =  "SD_PAOJIFIRETIME";
    /// <summary>
    /// The NUK keys share the level, power and reload time pattern. SupportUnlockCheck reads
    /// SD_NUKLEVEL with the highest threshold, 100.
    /// </summary>
    public const string SD_NUKLEVEL             =  "SD_NUKLEVEL";
    public const string SD_NUKPOWER             =  "SD_NUKPOWER";
    public const string SD_NUKRELOADTIME        =  "SD_NUKRELOADTIME";
  
}

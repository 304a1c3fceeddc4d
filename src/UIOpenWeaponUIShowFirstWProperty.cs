using UnityEngine;

/// <summary>
/// 打开武器面板时默认显示第一个武器
/// </summary>
public class UIOpenWeaponUIShowFirstWProperty : MonoBehaviour
{
    public GameObject objShowFirstWeapon;
    // Use this for initialization		
    void Start()
    {		
        // Fills the weapon panel with data as soon as it opens, so it does not appear empty before
        // the first selection.
        objShowFirstWeapon.GetComponent<UIWeaponSelect>().ShowAllWeaponData();
    }

    // Update is called once per frame
    void Update()
    {
    }
}

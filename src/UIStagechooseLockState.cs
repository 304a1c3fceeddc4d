/*
 * At start, hides the lock overlay once the saved game level reaches nLockLevel.
 */
using UnityEngine;

public class UIStagechooseLockState : MonoBehaviour
{
    public GameObject objLock;
    public int nLockLevel;
    void Start()
    {
        if (AntiDataManager.LoadIntData("UD_GAMELEVEL") >= nLockLevel)
        {
            objLock.SetActive(false);
        }
    }

}

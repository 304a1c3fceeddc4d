using UnityEngine;

/// <summary>
/// Sits on a skill button's cool-down overlay (objSkillTimeUI, a child of the button, as the lock
/// is). ShowReload shows the overlay, turns the button's clicks off and runs the overlay's slider
/// from 1 down to 0 over the given seconds. At the end the overlay hides, the clicks come back on
/// and the "skillCanuse" marker that the button destroys on use is put back under the button, as
/// LoadLockState first placed it. Any missing part is skipped; nothing here throws.
/// </summary>
public class SkillTimeLogic : MonoBehaviour {
    float fReloadTime;      //冷却总时间
    float fTimeCount;       //冷却已过时间
    GameObject objCanuse;   //技能能用效果的备份（冷却结束时放回）

    // Update is called once per frame
    void Update () {
        fTimeCount += Time.deltaTime;
        try
        {
            SetSkillTimeUI(fTimeCount < fReloadTime);
            if (fTimeCount >= fReloadTime && objCanuse != null)
            {
                NGUITools.AddChild(transform.parent.gameObject, objCanuse).SetActive(true);  //放回技能能用效果
                Destroy(objCanuse);
            }
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// Called by the skill button after it charges the store and before it destroys its marker,
    /// so the marker is still there to be copied.
    /// </summary>
    public void ShowReload(float fTime)
    {
        fReloadTime = fTime;
        fTimeCount = 0;
        try
        {
            SetSkillTimeUI(true);
            foreach (Transform child in transform.parent.GetComponentsInChildren<Transform>())
            {
                if (objCanuse == null && child.gameObject.tag == "skillCanuse")
                {
                    objCanuse = (GameObject)Instantiate(child.gameObject);
                    objCanuse.SetActive(false);
                    break;
                }
            }
        }
        catch (System.Exception)
        {
        }
    }

    //显示冷却进度，冷却中技能按钮不能点击
    void SetSkillTimeUI(bool bReload)
    {
        gameObject.SetActive(bReload);
        if (GetComponent<UISlider>() != null)
        {
            GetComponent<UISlider>().value = fTimeCount < fReloadTime ? 1 - fTimeCount / fReloadTime : 0;
        }
        if (transform.parent != null && transform.parent.GetComponent<BoxCollider2D>() != null)
        {
            transform.parent.GetComponent<BoxCollider2D>().enabled = !bReload;
        }
    }
}

/*
 * Sets up the seven-day sign-in panel when it starts: it decides from saved data which day can be
 * claimed and draws each day button. Three saved keys carry the state between sessions: the last
 * saved date, the day index 0-6, and a flag telling whether that day's gift was claimed. UIGetGift
 * sets the flag and pays the reward on a click. On a later calendar day this class moves the index
 * on by one and clears the flag. Days before the index show yiling and later days are hidden. The
 * current day shows lingqu and is clickable, unless it was already claimed today.
 */
using UnityEngine;

public class UILoadGiftState : MonoBehaviour
{
    /// <summary>
    /// The seven day buttons, in order. Each must carry a UISprite and a BoxCollider2D, both of
    /// which ShowGift reads through GetComponent.
    /// </summary>
    public GameObject objDay1;
    public GameObject objDay2;
    public GameObject objDay3;
    public GameObject objDay4;
    public GameObject objDay5;
    public GameObject objDay6;
    public GameObject objDay7;
    // Use this for initialization
    void Start()
    {
        // Runs once when the panel starts, and this class does not redraw the layout later. After
        // a click, UIGetGift updates the clicked button itself.
        ShowGift();
    }
	
	// Update is called once per frame
	void Update () {	
		
	}
	
	/// <summary>
	/// Works out the cycle position from UD_GIFTSAVEDATE, UD_GIFTINDEX and UD_GIFTISGET, moving it
	/// at most one step per load, then draws the seven buttons.
	/// </summary>
	void ShowGift()
	{
        //确定开始日期
        int nCountIndex = 0;

        // An empty saved date means no sign-in record yet. The stored index is kept (day one on a
        // new record), today's date is stored and the claim flag is reset to 0.
        string strSaveDate = AntiDataManager.LoadStringData("UD_GIFTSAVEDATE");
        if (strSaveDate == string.Empty)
        {    
            nCountIndex = AntiDataManager.LoadIntData("UD_GIFTINDEX");
            AntiDataManager.SaveIntData("UD_GIFTINDEX", nCountIndex);
            // ToShortDateString follows the current culture, and Convert.ToDateTime parses this
            // same form back in the claimed branch below.
            AntiDataManager.SaveStringData("UD_GIFTSAVEDATE", System.DateTime.Now.ToShortDateString());
            AntiDataManager.SaveIntData("UD_GIFTISGET", 0);
        }
        else
        {
            // 0 means today's gift is still unclaimed. Any other value counts as claimed, and
            // UIGetGift stores 1.
            int nGiftIsGet = AntiDataManager.LoadIntData("UD_GIFTISGET");
            if (nGiftIsGet == 0)
            {
                // For an unclaimed gift, the index and the saved date stay as they are, so days
                // without a claim do not move the cycle on. For example, index 3 left unclaimed
                // for several days still offers day four.
                nCountIndex = AntiDataManager.LoadIntData("UD_GIFTINDEX");
            }
            else
            {
                //求实际差距天数
                System.DateTime dateOne = System.Convert.ToDateTime(strSaveDate);
                // Passing today through ToShortDateString drops the time of day, just as the saved
                // value did, so the subtraction counts whole calendar days. A claim late at night
                // and a load just after midnight give Days = 1.
                System.DateTime dateTwo = System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
                System.TimeSpan timeOne = dateTwo.Subtract(dateOne);
                //求为0则不变，求实际差距天数大于等于1则存储今天日期，且金币精灵变量+1

                if (timeOne.Days >= 1)
                {
                    // A claimed gift plus at least one new calendar day moves the cycle on by one,
                    // stores today and reopens claiming. For example, a claimed index 2 becomes 3
                    // and objDay4 becomes claimable. A gap of several days still moves it on by
                    // only one.
                    nCountIndex = AntiDataManager.LoadIntData("UD_GIFTINDEX");
                    nCountIndex++;
                    AntiDataManager.SaveIntData("UD_GIFTINDEX", nCountIndex);
                    AntiDataManager.SaveStringData("UD_GIFTSAVEDATE", System.DateTime.Now.ToShortDateString());
                    AntiDataManager.SaveIntData("UD_GIFTISGET", 0);
                }
                else
                {
                    // On the same day, or with the clock set back so Days is zero or negative,
                    // today's gift is already taken. Every shown day is drawn as claimed and no
                    // collider is left on.
                    nCountIndex = AntiDataManager.LoadIntData("UD_GIFTINDEX");
                    objDay1.GetComponent<UISprite>().spriteName = "yiling";
                    objDay2.GetComponent<UISprite>().spriteName = "yiling";
                    objDay3.GetComponent<UISprite>().spriteName = "yiling";
                    objDay4.GetComponent<UISprite>().spriteName = "yiling";
                    objDay5.GetComponent<UISprite>().spriteName = "yiling";
                    objDay6.GetComponent<UISprite>().spriteName = "yiling";
                    objDay7.GetComponent<UISprite>().spriteName = "yiling";
                    objDay1.GetComponent<BoxCollider2D>().enabled = false;
                    objDay2.GetComponent<BoxCollider2D>().enabled = false;
                    objDay3.GetComponent<BoxCollider2D>().enabled = false;
                    objDay4.GetComponent<BoxCollider2D>().enabled = false;
                    objDay5.GetComponent<BoxCollider2D>().enabled = false;
                    objDay6.GetComponent<BoxCollider2D>().enabled = false;
                    objDay7.GetComponent<BoxCollider2D>().enabled = false;
                    // The switch hides the days after the current index by turning off their
                    // UISprite. For example, index 2 leaves days one to three visible as yiling
                    // and hides four to seven. An index outside 0-6 matches no case and leaves all
                    // seven visible.
                    switch (nCountIndex)
                    {
                        case 0:
                            objDay1.GetComponent<UISprite>().spriteName="yiling";
                            // Days are hidden with UISprite.enabled = false rather than by
                            // deactivating the object, and nothing in this class turns them back
                            // on.
                            objDay2.GetComponent<UISprite>().enabled = false;
                            objDay3.GetComponent<UISprite>().enabled = false;
                            objDay4.GetComponent<UISprite>().enabled = false;
                            objDay5.GetComponent<UISprite>().enabled = false;
                            objDay6.GetComponent<UISprite>().enabled = false;
                            objDay7.GetComponent<UISprite>().enabled = false;
                            break;
                        case 1:
                            objDay1.GetComponent<UISprite>().spriteName = "yiling";
                            objDay2.GetComponent<UISprite>().spriteName = "yiling";
                            objDay3.GetComponent<UISprite>().enabled = false;
                            objDay4.GetComponent<UISprite>().enabled = false;
                            objDay5.GetComponent<UISprite>().enabled = false;
                            objDay6.GetComponent<UISprite>().enabled = false;
                            objDay7.GetComponent<UISprite>().enabled = false;
                            break;
                        case 2:
                            objDay1.GetComponent<UISprite>().spriteName = "yiling";
                            objDay2.GetComponent<UISprite>().spriteName = "yiling";
                            objDay3.GetComponent<UISprite>().spriteName = "yiling";
                            objDay4.GetComponent<UISprite>().enabled = false;
                            objDay5.GetComponent<UISprite>().enabled = false;
                            objDay6.GetComponent<UISprite>().enabled = false;
                            objDay7.GetComponent<UISprite>().enabled = false;
                            break;
                        case 3:
                            objDay1.GetComponent<UISprite>().spriteName = "yiling";
                            objDay2.GetComponent<UISprite>().spriteName = "yiling";
                            objDay3.GetComponent<UISprite>().spriteName = "yiling";
                            objDay4.GetComponent<UISprite>().spriteName = "yiling";
                            objDay5.GetComponent<UISprite>().enabled = false;
                            objDay6.GetComponent<UISprite>().enabled = false;
                            objDay7.GetComponent<UISprite>().enabled = false;
                            break;

                        case 4:
                            objDay1.GetComponent<UISprite>().spriteName = "yiling";
                            objDay2.GetComponent<UISprite>().spriteName = "yiling";
                            objDay3.GetComponent<UISprite>().spriteName = "yiling";
                            objDay4.GetComponent<UISprite>().spriteName = "yiling";
                            objDay5.GetComponent<UISprite>().spriteName = "yiling";
                            objDay6.GetComponent<UISprite>().enabled = false;
                            objDay7.GetComponent<UISprite>().enabled = false;
                            break;

                        case 5:
                            objDay1.GetComponent<UISprite>().spriteName = "yiling";
                            objDay2.GetComponent<UISprite>().spriteName = "yiling";
                            objDay3.GetComponent<UISprite>().spriteName = "yiling";
                            objDay4.GetComponent<UISprite>().spriteName = "yiling";
                            objDay5.GetComponent<UISprite>().spriteName = "yiling";
                            objDay6.GetComponent<UISprite>().spriteName = "yiling";
                            objDay7.GetComponent<UISprite>().enabled = false;
                            break;
                        // Index 6 is the last day, so all seven stay visible.
                        case 6:
                            objDay1.GetComponent<UISprite>().spriteName = "yiling";
                            objDay2.GetComponent<UISprite>().spriteName = "yiling";
                            objDay3.GetComponent<UISprite>().spriteName = "yiling";
                            objDay4.GetComponent<UISprite>().spriteName = "yiling";
                            objDay5.GetComponent<UISprite>().spriteName = "yiling";
                            objDay6.GetComponent<UISprite>().spriteName = "yiling";
                            objDay7.GetComponent<UISprite>().spriteName = "yiling";
                            break;
                    }
                    // Returning skips the wrap-around and the claimable layout below, which apply
                    // only when a gift can be taken.
                    return;
                }
            }
        }
        //判断每日签到天数是否大于7,大于则重置为0
        if (nCountIndex >= 7)
        {
            // Index 7 is reached after day seven was claimed and a new day began. It wraps to 0
            // and is saved, so the next claim in UIGetGift pays the day-one reward.
            nCountIndex = 0;
            AntiDataManager.SaveIntData("UD_GIFTINDEX", 0);
        }     


        // Every day starts as lingqu with its collider off. For indices 0-6 the switch then turns
        // on exactly one collider, the one at the current index.
        objDay1.GetComponent<UISprite>().spriteName = "lingqu";
        objDay2.GetComponent<UISprite>().spriteName = "lingqu";
        objDay3.GetComponent<UISprite>().spriteName = "lingqu";
        objDay4.GetComponent<UISprite>().spriteName = "lingqu";
        objDay5.GetComponent<UISprite>().spriteName = "lingqu";
        objDay6.GetComponent<UISprite>().spriteName = "lingqu";
        objDay7.GetComponent<UISprite>().spriteName = "lingqu";
        objDay1.GetComponent<BoxCollider2D>().enabled = false;
        objDay2.GetComponent<BoxCollider2D>().enabled = false;
        objDay3.GetComponent<BoxCollider2D>().enabled = false;
        objDay4.GetComponent<BoxCollider2D>().enabled = false;
        objDay5.GetComponent<BoxCollider2D>().enabled = false;
        objDay6.GetComponent<BoxCollider2D>().enabled = false;
        objDay7.GetComponent<BoxCollider2D>().enabled = false;
        // In this layout, days before the index show yiling, the day at the index shows lingqu and
        // is clickable, and later days are hidden. For example, index 4 turns on objDay5, marks
        // days one to four yiling and hides six and seven. A negative index matches no case,
        // leaving all seven as lingqu with no collider on.
        switch (nCountIndex)
        {
            // Day one: only its button is shown and clickable.
            case 0:
                objDay1.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "lingqu";
                objDay2.GetComponent<UISprite>().enabled = false;
                objDay3.GetComponent<UISprite>().enabled = false;
                objDay4.GetComponent<UISprite>().enabled = false;
                objDay5.GetComponent<UISprite>().enabled = false;
                objDay6.GetComponent<UISprite>().enabled = false;
                objDay7.GetComponent<UISprite>().enabled = false;
                break;
            case 1:
                objDay2.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "yiling";
                objDay2.GetComponent<UISprite>().spriteName = "lingqu";
                objDay3.GetComponent<UISprite>().enabled = false;
                objDay4.GetComponent<UISprite>().enabled = false;
                objDay5.GetComponent<UISprite>().enabled = false;
                objDay6.GetComponent<UISprite>().enabled = false;
                objDay7.GetComponent<UISprite>().enabled = false;
                break;
            case 2:
                objDay3.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "yiling";
                objDay2.GetComponent<UISprite>().spriteName = "yiling";
                objDay3.GetComponent<UISprite>().spriteName = "lingqu";
                objDay4.GetComponent<UISprite>().enabled = false;
                objDay5.GetComponent<UISprite>().enabled = false;
                objDay6.GetComponent<UISprite>().enabled = false;
                objDay7.GetComponent<UISprite>().enabled = false;
                break;
            case 3:
                objDay4.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "yiling";
                objDay2.GetComponent<UISprite>().spriteName = "yiling";
                objDay3.GetComponent<UISprite>().spriteName = "yiling";
                objDay4.GetComponent<UISprite>().spriteName = "lingqu";
                objDay5.GetComponent<UISprite>().enabled = false;
                objDay6.GetComponent<UISprite>().enabled = false;
                objDay7.GetComponent<UISprite>().enabled = false;
                break;

            case 4:
                objDay5.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "yiling";
                objDay2.GetComponent<UISprite>().spriteName = "yiling";
                objDay3.GetComponent<UISprite>().spriteName = "yiling";
                objDay4.GetComponent<UISprite>().spriteName = "yiling";
                objDay5.GetComponent<UISprite>().spriteName = "lingqu";
                objDay6.GetComponent<UISprite>().enabled = false;
                objDay7.GetComponent<UISprite>().enabled = false;
                break;

            case 5:
                objDay6.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "yiling";
                objDay2.GetComponent<UISprite>().spriteName = "yiling";
                objDay3.GetComponent<UISprite>().spriteName = "yiling";
                objDay4.GetComponent<UISprite>().spriteName = "yiling";
                objDay5.GetComponent<UISprite>().spriteName = "yiling";
                objDay6.GetComponent<UISprite>().spriteName = "lingqu";
                objDay7.GetComponent<UISprite>().enabled = false;
                break;
            // Day seven: nothing is hidden, and the first six read yiling.
            case 6:
                objDay7.GetComponent<BoxCollider2D>().enabled = true;
                objDay1.GetComponent<UISprite>().spriteName = "yiling";
                objDay2.GetComponent<UISprite>().spriteName = "yiling";
                objDay3.GetComponent<UISprite>().spriteName = "yiling";
                objDay4.GetComponent<UISprite>().spriteName = "yiling";
                objDay5.GetComponent<UISprite>().spriteName = "yiling";
                objDay6.GetComponent<UISprite>().spriteName = "yiling";
                objDay7.GetComponent<UISprite>().spriteName = "lingqu";
                break;
        }
	}
}

/*
 * Pack-purchase button: on start it asks the MyGooglePay singleton to query inventory, and on
 * click it queries again and buys each diamond pack whose flag is set.
 */
using UnityEngine;

public class NGUIPay : MonoBehaviour
{
    public bool bDiamond1;
    public bool bDiamond2;
    public bool bDiamond3;
    public bool bDiamond4;
    public bool bDiamond5;
   
    void Start()
    {
        // Needs MyGooglePay.OBJ_GOOGLEPAY already set by MyGooglePay.Start, otherwise this
        // dereferences null.
        MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().QueryInventory();
    }

    void OnClick()
    {
        // Flags are checked independently, so two set flags start two purchases in one click.
        if (bDiamond1)
        {
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().QueryInventory();
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().PayProduct("diamond1");
        }

        if (bDiamond2)
        {
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().QueryInventory();
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().PayProduct("diamond2"); 
        }

        if (bDiamond3)
        {
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().QueryInventory();
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().PayProduct("diamond3"); 
        }

        if (bDiamond4)
        {
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().QueryInventory();
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().PayProduct("diamond4"); 
        }

        if (bDiamond5)
        {
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().QueryInventory();
            MyGooglePay.OBJ_GOOGLEPAY.GetComponent<MyGooglePay>().PayProduct("diamond5"); 
        }
       
    }
}

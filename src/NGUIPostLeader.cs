/*
 * Button that, on click, calls the GooglePlayManager score method for each flag set: gold, stage
 * or time.
 */
using UnityEngine;

public class NGUIPostLeader : MonoBehaviour
{
    public bool bStage;
    public bool bGold;
    public bool bTime;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {


    }

   
    void OnClick()
    {
        // Any combination posts, and with no flag set nothing is posted.
        if (bGold)
        {
            GooglePlayManager.AddGoldLeaderboardScore();
        }
        if (bStage)
        {
            GooglePlayManager.AddStageLeaderboardScore();
        }
        if (bTime)
        {
            GooglePlayManager.AddTimeLeaderboardScore();
        }
    }

}

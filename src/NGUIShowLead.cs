/*
 * Button that calls GooglePlayManager.ShowLeaderboard when clicked.
 */
using UnityEngine;

public class NGUIShowLead : MonoBehaviour
{

    void OnClick()
    {
        GooglePlayManager.ShowLeaderboard();
    }

    
}

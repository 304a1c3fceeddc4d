/*
 * Button that calls GooglePlayManager.ShowAchievements when clicked.
 */
using UnityEngine;

public class NGUIShowAch : MonoBehaviour
{
    void OnClick()
    {
        GooglePlayManager.ShowAchievements();
    }
}

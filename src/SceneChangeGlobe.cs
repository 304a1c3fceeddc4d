/*
 * Static holder for the name of the scene that SceneLoad loads asynchronously.
 */
using UnityEngine;


public class SceneChangeGlobe : MonoBehaviour
{
    public static string loadSceneName;
}

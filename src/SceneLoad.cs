/*
 * Starts loading the scene named in SceneChangeGlobe.loadSceneName when this object starts.
 */
using UnityEngine;

using System.Collections;

public class SceneLoad : MonoBehaviour
{
    AsyncOperation async;
    public GameObject objPrg;
    float progress;

    void Start()
    {
        StartCoroutine(loadScene(1f));
    }

    IEnumerator loadScene(float time)
    {
        async = Application.LoadLevelAsync(SceneChangeGlobe.loadSceneName);

        // Time.timeScale persists across scenes, so resetting it keeps the loaded scene from
        // inheriting a paused or slowed time.
        Time.timeScale = 1.0f;
        yield return async;
    }

    void Update()
    {

    }
}

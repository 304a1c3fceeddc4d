using UnityEngine;

public class LoadGameDatas : MonoBehaviour
{
    public LoadGameDatas()
    {
    }


    void Awake()
    {
        // Runs in Awake so the level value is set before any script reads it in Start.
        RunDatas.L_GAMELEVEL = AntiDataManager.LoadIntData("UD_GAMELEVEL");
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}

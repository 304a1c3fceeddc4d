using UnityEngine;

public class GetDankeEfxObj : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Makes this object the shared effect position in RunDatas. If several exist, the last one
        // to start wins.
        RunDatas.OBJ_DANKEEFXPOS = this.gameObject;
    }
}

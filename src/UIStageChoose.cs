/*
 * Stores nStageChoose both as the runtime stage choice and as the saved UD_STAGE value, then asks
 * every GameLevelUI-tagged object to run LoadGameLevel.
 */
using UnityEngine;

public class UIStageChoose : MonoBehaviour
{
    public int nStageChoose;
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
    }
    void OnClick()
    {
        RunDatas.N_STAGECHOOSE = nStageChoose;
        AntiDataManager.SaveIntData("UD_STAGE", nStageChoose);
        GameObject[] uis = GameObject.FindGameObjectsWithTag("GameLevelUI");
        foreach (GameObject ui in uis)
        {
            ui.SendMessage("LoadGameLevel");
        }
    }

}

/*
 * Sets the background quad's main texture from the chosen stage: stage N uses txtBG[N-1], so stage
 * 4 needs at least four entries.
 */
using UnityEngine;

public class LoadBgQuad : MonoBehaviour
{
    public Texture2D[] txtBG;
    void Start()
    {
        // Values outside 1–4 match no case and leave the material's texture unchanged.
        switch (RunDatas.N_STAGECHOOSE)
        {
            case 1:
                //装载贴图
                GetComponent<MeshRenderer>().material.SetTexture("_MainTex", txtBG[0]);
                break;
            case 2:
                //装载贴图
                GetComponent<MeshRenderer>().material.SetTexture("_MainTex", txtBG[1]);
                break;
            case 3:
                //装载贴图
                GetComponent<MeshRenderer>().material.SetTexture("_MainTex", txtBG[2]);
                break;

            case 4:
                //装载贴图
                GetComponent<MeshRenderer>().material.SetTexture("_MainTex", txtBG[3]);
                break;
        }
    }

    void Update()
    {
    }
}

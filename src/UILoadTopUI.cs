using UnityEngine;

/// <summary>
/// Click Black Button
/// </summary>
public class UILoadTopUI : MonoBehaviour
{
    public GameObject objTopUI;

    void OnClick()
    {
        //在点击时生成顶层UI，UIGetRoot.objUIRoot为每场景UIRoot
        NGUITools.AddChild(UIGetRoot.objUIRoot,objTopUI);
    }
}

using UnityEngine;

/// <summary>
/// Game下Level
/// </summary>

public class UIGameLoadLevel : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Reads the saved level when the object starts. The label does not update if the level
        // changes later.
        GetComponent<UILabel>().text = "Lv." + AntiDataManager.LoadIntData("UD_GAMELEVEL");
    }

    // Update is called once per frame
    void Update()
    {

    }
}

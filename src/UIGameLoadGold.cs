using UnityEngine;

/// <summary>
/// Game下Gold
/// </summary>

public class UIGameLoadGold : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}

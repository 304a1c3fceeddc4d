/*
 * Destroys either the assigned DestroyUI object or, when none is set, every object tagged MainUI,
 * then instantiates the ShowUI prefab in its place.
 */
using UnityEngine;

public class UIShowUI : MonoBehaviour
{
    public GameObject ShowUI;
    public GameObject DestroyUI;
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
    }
    void OnClick()
    {
        if (DestroyUI != null)
        {
            Destroy(DestroyUI);
        }
        else
        {
            GameObject[] uis = GameObject.FindGameObjectsWithTag("MainUI");
            foreach (GameObject ui in uis)
            {
                Destroy(ui);
            }
        }
        Instantiate(ShowUI);
    }

}

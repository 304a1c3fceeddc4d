/*
 * Empty component; its Start and Update do nothing.
 */
using UnityEngine;

public class SlowScale : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}

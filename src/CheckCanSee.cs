/*
 * Sets the parent's EnemysBehit bCansee flag while this renderer is visible to any camera and
 * clears it once no camera sees it.
 */
using UnityEngine;

public class CheckCansee : MonoBehaviour
{

    void OnBecameVisible()
    {
        transform.parent.GetComponent<EnemysBehit>().bCansee = true;
    }

    void OnBecameInvisible()
    {
        transform.parent.GetComponent<EnemysBehit>().bCansee = false;
    }

}

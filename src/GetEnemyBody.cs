/*
 * Stores one GameObject reference, objEnemyBOdy, and has no behaviour.
 */
using UnityEngine;

public class GetEnemyBody : MonoBehaviour 
{
	public GameObject objEnemyBOdy;
}

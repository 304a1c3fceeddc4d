// Stand-in for NGUI's NGUITools: the helper that clones a prefab under a UI parent.
using UnityEngine;

public static class NGUITools
{
	// Clones the prefab (with its field values), puts the clone under `parent` at local zero, with
	// no rotation and unit scale, on the parent's layer, and returns it.
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}
}

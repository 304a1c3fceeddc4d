// Stand-in for NGUI's UIDrawCall: the draw batch of a panel's widgets; only its render queue is read.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
	[SerializeField] int mRenderQueue = 3000;

	public int renderQueue
	{
		get { return mRenderQueue; }
		set { mRenderQueue = value; }
	}
}

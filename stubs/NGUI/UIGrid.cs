// Stand-in for NGUI's UIGrid: lays its children out in fixed cells, in child order, from the top
// left: a row (Horizontal) or a column (Vertical), wrapping after maxPerLine (0 = never). It lays out
// at Start and whenever it is enabled again, then disables itself, as NGUI's grid does.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical }

	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool hideInactive = false;

	protected void Start()
	{
		Reposition();
		enabled = false;
	}

	protected void Update()
	{
		Reposition();
		enabled = false;
	}

	public void Reposition()
	{
		int x = 0;
		int y = 0;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (t == null || (hideInactive && !t.gameObject.activeSelf)) continue;

			float depth = t.localPosition.z;
			t.localPosition = (arrangement == Arrangement.Horizontal) ?
				new Vector3(cellWidth * x, -cellHeight * y, depth) :
				new Vector3(cellWidth * y, -cellHeight * x, depth);

			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}

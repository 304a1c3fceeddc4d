// Stand-in for NGUI's UIWidget: the base of labels and sprites; keeps depth, color and size.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	// Widgets that are enabled on active objects, as UICamera.Raycast looks for them.
	internal static List<UIWidget> list = new List<UIWidget>();

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected int mDepth = 0;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;

	// Set by a UIPanel in NGUI when it batches the widget; no panel draws here, so it stays null.
	[System.NonSerialized] public UIDrawCall drawCall;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public int width
	{
		get { return mWidth; }
		set { mWidth = value < 2 ? 2 : value; }
	}

	public int height
	{
		get { return mHeight; }
		set { mHeight = value < 2 ? 2 : value; }
	}

	// Places the widget's rectangle in its parent's space; the pivot is always the center here.
	public void SetRect(float x, float y, float width, float height)
	{
		int finalWidth = Mathf.FloorToInt(width + 0.5f);
		int finalHeight = Mathf.FloorToInt(height + 0.5f);
		Vector3 pos = transform.localPosition;
		pos.x = Mathf.FloorToInt(x + width * 0.5f + 0.5f);
		pos.y = Mathf.FloorToInt(y + height * 0.5f + 0.5f);
		transform.localPosition = pos;
		this.width = finalWidth;
		this.height = finalHeight;
	}

	protected void OnEnable()
	{
		if (!list.Contains(this)) list.Add(this);
	}

	protected void OnDisable()
	{
		list.Remove(this);
	}
}

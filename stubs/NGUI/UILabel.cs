// Stand-in for NGUI's UILabel: a text widget; the text is kept as set (null becomes "").
using UnityEngine;

public class UILabel : UIWidget
{
	[SerializeField] string mText = "";

	public string text
	{
		get { return mText; }
		set { mText = string.IsNullOrEmpty(value) ? "" : value; }
	}
}

// Stand-in for NGUI's TweenColor: tweens the color of the object's widget (or sprite renderer).
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		Color value = Color.Lerp(from, to, factor);
		UIWidget widget = GetComponent<UIWidget>();
		if (widget != null)
		{
			widget.color = value;
			return;
		}
		SpriteRenderer sr = GetComponent<SpriteRenderer>();
		if (sr != null) sr.color = value;
	}
}

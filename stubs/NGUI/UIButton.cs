// Stand-in for NGUI's UIButton: a clickable widget. It is enabled while its collider is; its sprite
// shows normalSprite (or disabledSprite when disabled); OnClick runs onClick while enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	// The object whose UISprite changes with the state; this object when not set.
	public GameObject tweenTarget;
	public List<EventDelegate> onClick = new List<EventDelegate>();

	[SerializeField] string mNormalSprite;
	[SerializeField] string mDisabledSprite;

	public string normalSprite
	{
		get { return mNormalSprite; }
		set
		{
			mNormalSprite = value;
			if (isEnabled) SetSprite(value);
		}
	}

	public string disabledSprite
	{
		get { return mDisabledSprite; }
		set
		{
			mDisabledSprite = value;
			if (!isEnabled) SetSprite(value);
		}
	}

	public bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider2D col = GetComponent<Collider2D>();
			return col != null && col.enabled;
		}
		set
		{
			if (isEnabled == value) return;
			Collider2D col = GetComponent<Collider2D>();
			if (col != null) col.enabled = value;
			else enabled = value;
			SetSprite(value ? mNormalSprite : mDisabledSprite);
		}
	}

	void SetSprite(string sp)
	{
		if (string.IsNullOrEmpty(sp)) return;
		GameObject go = tweenTarget != null ? tweenTarget : gameObject;
		UISprite sprite = go.GetComponent<UISprite>();
		if (sprite != null) sprite.spriteName = sp;
	}

	// Sent by name to the clicked object, like the scripts' own OnClick.
	protected void OnClick()
	{
		if (isEnabled) EventDelegate.Execute(onClick);
	}
}

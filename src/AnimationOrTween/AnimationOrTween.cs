using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Direction that a tween will play.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are signed opposites. Unity stores enum fields by number, so
		/// changing these values would remap any saved setting.
		/// </summary>
		Reverse  = -1,
		Toggle   =  0,
		Forward  =  1,
	}

	/// <summary>
	/// What to do if the target object is disabled when the tween is trying to play.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}

	/// <summary>
	/// What to do if the target object is disabled at the end of playback.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Uses the same signs as Direction: -1 after a reverse play, 1 after a forward play.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// Trigger options for buttons -- when something happens, what should already happen to start the tween?
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Saved by number like the other enums, so new triggers belong at the end rather than in
		/// between.
		/// </summary>
		OnClick = 0,	// Equivalent to OnMouseUpAsButton
		OnHover = 1,	// Equivalent to OnMouseOver
		OnPress = 2,	// Equivalent to OnMouseDown
		OnHoverTrue = 3,	// When the mouse hovers over a collider
		OnHoverFalse = 4,	// When the mouse stops hovering
		OnPressTrue = 5,	// When the mouse or the touch is pressed on this object
		OnPressFalse = 6,	// When the mouse/touch is released (regardless of where)
		OnActivate = 7,	// When "Activate" function is called with the state matching the tween direction (true = forward).
		OnActivateTrue = 8,	// When "Activate" function is called with 'true'
		OnActivateFalse = 9,	// When "Activate" function is called with 'false'
		OnDoubleClick = 10,	// Equivalent to OnDoubleClick
		OnSelect = 11,	// Equivalent to OnSelect
		OnSelectTrue = 12,	// Equivalent to OnSelect(true)
		OnSelectFalse = 13,	// Equivalent to OnSelect(false)
	}
}

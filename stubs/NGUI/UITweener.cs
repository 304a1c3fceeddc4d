// Stand-in for NGUI's UITweener: the base of TweenScale and TweenColor. After `delay` it moves a
// factor from 0 to 1 over `duration` (linear), hands it to the tween, and at the end of a Once tween
// disables itself and runs onFinished. Loop restarts at 0; PingPong turns back at each end.
// ignoreTimeScale (on by default, as in NGUI) makes it run on unscaled time, so it plays in a pause.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public Style style = Style.Once;
	public float delay = 0f;
	public float duration = 1f;
	public bool ignoreTimeScale = true;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	bool mStarted = false;
	float mWait = 0f;
	float mFactor = 0f;
	float mAmountPerDelta = 1f;

	float amountPerDelta
	{
		get
		{
			float sign = mAmountPerDelta < 0f ? -1f : 1f;
			return duration > 0f ? sign / duration : sign * 1000f;
		}
	}

	protected void Update()
	{
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!mStarted)
		{
			mStarted = true;
			mWait = delay;
		}
		if (mWait > 0f)
		{
			mWait -= delta;
			if (mWait > 0f) return;
			delta = -mWait;
			mWait = 0f;
		}

		mFactor += amountPerDelta * delta;

		if (style == Style.Loop)
		{
			if (mFactor > 1f) mFactor -= (int)mFactor;
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f)
			{
				mFactor = 1f - (mFactor - (int)mFactor);
				mAmountPerDelta = -mAmountPerDelta;
			}
			else if (mFactor < 0f)
			{
				mFactor = -mFactor;
				mFactor -= (int)mFactor;
				mAmountPerDelta = -mAmountPerDelta;
			}
		}

		if (style == Style.Once && (mFactor >= 1f && mAmountPerDelta > 0f || mFactor <= 0f && mAmountPerDelta < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			OnUpdate(mFactor, true);
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
		else
		{
			OnUpdate(mFactor, false);
		}
	}

	protected void OnDisable()
	{
		mStarted = false;
	}

	// Plays towards the end value from where the tween is now.
	public void PlayForward()
	{
		mAmountPerDelta = Mathf.Abs(mAmountPerDelta);
		if (!enabled)
		{
			enabled = true;
			mStarted = false;
		}
		Update();
	}

	// Puts the tween back at its start value; it waits for its delay again when it next plays.
	public void ResetToBeginning()
	{
		mStarted = false;
		mFactor = mAmountPerDelta < 0f ? 1f : 0f;
		OnUpdate(mFactor, false);
	}

	public void AddOnFinished(EventDelegate del)
	{
		EventDelegate.Add(onFinished, del);
	}

	public void RemoveOnFinished(EventDelegate del)
	{
		if (onFinished != null) onFinished.Remove(del);
	}

	// Applies the tween at factor 0..1.
	protected abstract void OnUpdate(float factor, bool isFinished);
}

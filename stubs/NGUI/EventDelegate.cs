// Stand-in for NGUI's EventDelegate: a saved call, kept as target behaviour + method name so it
// survives a clone; two delegates are equal when both match.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	[SerializeField] MonoBehaviour mTarget;
	[SerializeField] string mMethodName;

	// The call itself: a method bound to mTarget, or a delegate with no behaviour target (a lambda).
	[System.NonSerialized] Callback mCachedCallback;

	public EventDelegate() { }

	public EventDelegate(Callback call)
	{
		MonoBehaviour target = call.Target as MonoBehaviour;
		if (target != null && !call.Method.Name.Contains("<"))
		{
			mTarget = target;
			mMethodName = call.Method.Name;
		}
		mCachedCallback = call;
	}

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		mTarget = target;
		mMethodName = methodName;
	}

	// Calls the method; false when its target is gone or has no such parameterless method.
	public bool Execute()
	{
		if ((object)mTarget == null)
		{
			if (mCachedCallback == null) return false;
			mCachedCallback();
			return true;
		}
		if (mTarget == null) return false;
		if (mCachedCallback == null || !ReferenceEquals(mCachedCallback.Target, mTarget))
		{
			mCachedCallback = null;
			for (System.Type t = mTarget.GetType(); t != null && mCachedCallback == null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public |
					BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
				if (m != null && m.ReturnType == typeof(void))
					mCachedCallback = (Callback)m.CreateDelegate(typeof(Callback), mTarget);
			}
			if (mCachedCallback == null) return false;
		}
		mCachedCallback();
		return true;
	}

	public override bool Equals(object obj)
	{
		EventDelegate del = obj as EventDelegate;
		if (del == null) return false;
		if ((object)mTarget == null && (object)del.mTarget == null)
			return mCachedCallback == del.mCachedCallback;
		return ReferenceEquals(mTarget, del.mTarget) && mMethodName == del.mMethodName;
	}

	public override int GetHashCode()
	{
		if ((object)mTarget == null)
			return mCachedCallback == null ? 0 : mCachedCallback.GetHashCode();
		return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(mTarget) ^
			(mMethodName == null ? 0 : mMethodName.GetHashCode());
	}

	// Runs every delegate of a list; one that throws is logged and the rest still run, as in NGUI.
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate del in list.ToArray())
		{
			if (del == null) continue;
			try
			{
				del.Execute();
			}
			catch (System.Exception ex)
			{
				Debug.LogError(ex.ToString());
			}
		}
	}

	// Adds a delegate to a list unless an equal one is there already.
	public static void Add(List<EventDelegate> list, EventDelegate del)
	{
		if (list != null && del != null && !list.Contains(del)) list.Add(del);
	}
}

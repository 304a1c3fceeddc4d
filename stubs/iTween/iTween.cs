// Stand-in for iTween (the Hashtable-driven tween library): MoveTo, MoveBy and ShakePosition.
// Each call adds an iTween component to the target that runs in Update on scaled time (after
// "delay"), then sends "oncomplete" by name to "oncompletetarget" (or the target) and removes
// itself. Disabling the component pauses it where it is. Kept simpler than iTween: every ease type
// moves linearly, and a "path" is followed as straight segments at an even speed (iTween bends a
// curve through the points). A newer tween of the same kind replaces a running one on the same
// object, unless the two have the same arguments: then the newer one is dropped, as in iTween.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	// Only the ease type the scripts name; all easing is linear here.
	public enum EaseType { linear }

	string type;    // "move" or "shake"
	string method;  // "to" or "by" for a move, "position" for a shake
	Hashtable args;

	bool isRunning;
	bool disposed;
	float delayLeft;
	float duration;
	float runningTime;
	bool isLocal;

	Vector3[] points;  // MoveTo: the points the object passes, from where it starts
	float pathLength;
	Vector3 amount;    // MoveBy: the whole move; ShakePosition: the largest offset
	Vector3 applied;   // MoveBy: the part of the move done so far
	Vector3 startPos;  // ShakePosition: where the shake returns to

	public static Hashtable Hash(params object[] args)
	{
		if (args.Length % 2 != 0)
		{
			Debug.LogError("Tween Error: Hash requires an even number of arguments!");
			return null;
		}
		Hashtable table = new Hashtable(args.Length / 2);
		for (int i = 0; i < args.Length; i += 2) table.Add(args[i], args[i + 1]);
		return table;
	}

	// Keys: position (Vector3 or Transform) or x/y/z, or path (Vector3[]) with movetopath and
	// orienttopath; time or speed; delay; islocal; easetype; oncomplete(target/params).
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, "move", "to");
	}

	// Keys: amount (Vector3) or x/y/z, along the object's own axes; time or speed; delay; easetype;
	// oncomplete(target/params).
	public static void MoveBy(GameObject target, Hashtable args)
	{
		Launch(target, args, "move", "by");
	}

	// Keys: amount (Vector3) or x/y/z; time; delay; islocal; oncomplete(target/params). The target
	// jumps around its start position by up to amount, less and less, and is back there at the end.
	public static void ShakePosition(GameObject target, Hashtable args)
	{
		Launch(target, args, "shake", "position");
	}

	static void Launch(GameObject target, Hashtable args, string type, string method)
	{
		// Keys are matched in lower case and numbers are read as floats, as iTween cleans them.
		Hashtable clean = new Hashtable();
		foreach (DictionaryEntry e in args)
		{
			object value = e.Value;
			if (value is int || value is double || value is long) value = System.Convert.ToSingle(value);
			clean[e.Key.ToString().ToLowerInvariant()] = value;
		}
		iTween tween = target.AddComponent<iTween>();
		tween.type = type;
		tween.method = method;
		tween.args = clean;
		tween.delayLeft = tween.GetFloat("delay", 0f);
	}

	void Update()
	{
		if (disposed) return;
		if (args == null)
		{
			// A copy made by Instantiate has no arguments: it has nothing to play.
			Dispose();
			return;
		}
		if (!isRunning)
		{
			if (delayLeft > 0f)
			{
				delayLeft -= Time.deltaTime;
				return;
			}
			TweenStart();
			if (disposed) return;
		}

		runningTime += Time.deltaTime;
		float percentage = duration > 0f ? Mathf.Clamp01(runningTime / duration) : 1f;
		Apply(percentage);
		if (percentage >= 1f) TweenComplete();
	}

	void TweenStart()
	{
		if (ConflictCheck()) return;
		isRunning = true;
		isLocal = GetBool("islocal", false);
		duration = GetFloat("time", 1f);
		Vector3 from = isLocal ? transform.localPosition : transform.position;

		if (type == "shake")
		{
			startPos = from;
			amount = GetAmount();
			return;
		}

		float distance;
		if (method == "by")
		{
			amount = GetAmount();
			distance = amount.magnitude;
		}
		else
		{
			points = GetPoints(from);
			pathLength = 0f;
			for (int i = 1; i < points.Length; i++) pathLength += Vector3.Distance(points[i - 1], points[i]);
			distance = pathLength;
		}
		float speed = GetFloat("speed", 0f);
		if (speed > 0f) duration = distance / speed;
	}

	// The points of a MoveTo, starting at the object's position `from`.
	Vector3[] GetPoints(Vector3 from)
	{
		object path = args["path"];
		if (path != null)
		{
			Vector3[] supplied;
			if (path is Transform[])
			{
				Transform[] ts = (Transform[])path;
				supplied = new Vector3[ts.Length];
				for (int i = 0; i < ts.Length; i++) supplied[i] = ts[i].position;
			}
			else
			{
				supplied = (Vector3[])path;
			}
			// With movetopath (the default) the object first travels to the path's start;
			// without it, it jumps there.
			if (supplied.Length == 0 || (supplied[0] != from && GetBool("movetopath", true)))
			{
				Vector3[] all = new Vector3[supplied.Length + 1];
				all[0] = from;
				supplied.CopyTo(all, 1);
				return all;
			}
			return supplied;
		}

		Vector3 to = from;
		object position = args["position"];
		if (position is Transform)
			to = isLocal ? ((Transform)position).localPosition : ((Transform)position).position;
		else if (position is Vector3)
			to = (Vector3)position;
		else
		{
			to.x = GetFloat("x", to.x);
			to.y = GetFloat("y", to.y);
			to.z = GetFloat("z", to.z);
		}
		return new Vector3[] { from, to };
	}

	void Apply(float percentage)
	{
		if (type == "shake")
		{
			float left = 1f - percentage;
			Vector3 offset = new Vector3(Random.Range(-amount.x * left, amount.x * left),
				Random.Range(-amount.y * left, amount.y * left),
				Random.Range(-amount.z * left, amount.z * left));
			SetPosition(startPos + offset);
		}
		else if (method == "by")
		{
			Vector3 want = amount * percentage;
			transform.Translate(want - applied);
			applied = want;
		}
		else
		{
			SetPosition(PointAt(percentage));
			if (GetBool("orienttopath", false) && percentage < 1f)
			{
				Vector3 ahead = PointAt(Mathf.Min(1f, percentage + 0.05f));
				if (isLocal && transform.parent != null) ahead = transform.parent.TransformPoint(ahead);
				if (ahead != transform.position) transform.LookAt(ahead);
			}
		}
	}

	// The point at `percentage` of the path's length.
	Vector3 PointAt(float percentage)
	{
		float left = percentage * pathLength;
		for (int i = 1; i < points.Length; i++)
		{
			float segment = Vector3.Distance(points[i - 1], points[i]);
			if (left <= segment && segment > 0f) return Vector3.Lerp(points[i - 1], points[i], left / segment);
			left -= segment;
		}
		return points[points.Length - 1];
	}

	void SetPosition(Vector3 p)
	{
		if (isLocal) transform.localPosition = p;
		else transform.position = p;
	}

	void TweenComplete()
	{
		Dispose();
		string callback = args["oncomplete"] as string;
		if (string.IsNullOrEmpty(callback)) return;
		GameObject target = args["oncompletetarget"] as GameObject;
		if ((object)target == null) target = gameObject;
		target.SendMessage(callback, args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
	}

	// True when this tween gives way to an identical one already running.
	bool ConflictCheck()
	{
		foreach (iTween other in GetComponents<iTween>())
		{
			if (other == this || !other.isRunning || other.type != type || other.method != method) continue;
			if (SameArgs(other.args, args))
			{
				Dispose();
				return true;
			}
			other.Dispose();
		}
		return false;
	}

	static bool SameArgs(Hashtable a, Hashtable b)
	{
		if (a.Count != b.Count) return false;
		foreach (DictionaryEntry e in a)
		{
			if (!b.ContainsKey(e.Key) || !Equals(e.Value, b[e.Key])) return false;
		}
		return true;
	}

	void Dispose()
	{
		isRunning = false;
		disposed = true;
		Destroy(this);
	}

	Vector3 GetAmount()
	{
		if (args["amount"] is Vector3) return (Vector3)args["amount"];
		return new Vector3(GetFloat("x", 0f), GetFloat("y", 0f), GetFloat("z", 0f));
	}

	float GetFloat(string key, float fallback)
	{
		object value = args[key];
		return value == null ? fallback : System.Convert.ToSingle(value);
	}

	bool GetBool(string key, bool fallback)
	{
		object value = args[key];
		return value is bool ? (bool)value : fallback;
	}
}

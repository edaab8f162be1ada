// Replacement for iTween, the tweening package, written from the scripts' calls: each tween is one
// iTween component on its object that moves, scales, rotates or shakes it over Player's time and
// then sends its oncomplete message (with oncompleteparams). iTweenPath holds the named paths a
// scene places.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutBack, easeOutBounce, easeInOutBack }
	public enum LoopType { none, pingPong }

	enum Kind { Move, Scale, Rotate, ShakeScale, ShakeRotation }

	Kind kind;
	Hashtable args;
	float elapsed, delay, time;
	bool begun, local;
	EaseType ease;
	LoopType loop;
	Vector3 from, to;
	Vector3[] path;

	/// <summary>A case-insensitive table of the name, value pairs given.</summary>
	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table [args [i]] = args [i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, Kind.Move, args); }
	public static void ScaleTo (GameObject target, Hashtable args) { Launch (target, Kind.Scale, args); }
	public static void RotateTo (GameObject target, Hashtable args) { Launch (target, Kind.Rotate, args); }
	public static void ShakeScale (GameObject target, Hashtable args) { Launch (target, Kind.ShakeScale, args); }
	public static void ShakeRotation (GameObject target, Hashtable args) { Launch (target, Kind.ShakeRotation, args); }

	/// <summary>Ends every tween on the object.</summary>
	public static void Stop (GameObject target)
	{
		foreach (iTween tween in target.components.OfType<iTween> ().ToList ()) {
			tween.enabled = false;
			Destroy (tween);
		}
	}

	static void Launch (GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.delay = Number (args, "delay", 0f);
		tween.time = Number (args, "time", 1f);
		tween.local = args.ContainsKey ("islocal") && (bool)args ["islocal"];
		tween.ease = args.ContainsKey ("easetype") ? (EaseType)args ["easetype"] : EaseType.linear;
		tween.loop = args.ContainsKey ("looptype") ? (LoopType)args ["looptype"] : LoopType.none;
		tween.path = args ["path"] as Vector3[];
	}

	static float Number (Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args [key]) : otherwise;
	}

	/// <summary>The start value, with the given axes of the target over it.</summary>
	void Begin ()
	{
		if (kind == Kind.Move) from = local ? transform.localPosition : transform.position;
		else if (kind == Kind.Rotate) from = new Vector3 (0f, 0f, local ? transform.localRotation.eulerAngles.z : transform.rotationZ);
		else if (kind == Kind.ShakeRotation) from = transform.localRotation.eulerAngles;
		else from = transform.localScale;
		// A shake's values are its amounts; a missing axis doesn't shake.
		Vector3 keep = kind == Kind.ShakeScale || kind == Kind.ShakeRotation ? new Vector3 () : from;
		to = new Vector3 (Number (args, "x", keep.x), Number (args, "y", keep.y), Number (args, "z", keep.z));
		if (path != null) path = new [] { from }.Concat (path).ToArray ();
	}

	void Update ()
	{
		elapsed += Player.step;
		if (elapsed < delay) return;
		if (!begun) {
			begun = true;
			Begin ();
		}
		float run = time <= 0f ? 1f : (elapsed - delay) / time;
		bool done = loop == LoopType.none && run >= 1f;
		if (done) run = 1f;
		else if (loop == LoopType.pingPong) {
			run %= 2f;
			if (run > 1f) run = 2f - run;
		}
		Apply (run);
		if (!done) return;
		Destroy (this);
		enabled = false;
		if (args.ContainsKey ("oncomplete")) {
			GameObject target = args ["oncompletetarget"] as GameObject ?? gameObject;
			target.SendMessage ((string)args ["oncomplete"], args ["oncompleteparams"]);
		}
	}

	void Apply (float run)
	{
		if (kind == Kind.ShakeScale || kind == Kind.ShakeRotation) {
			// Round the start value, fading out, back on it at the end.
			Vector3 shaken = from + to * ((float)Math.Sin (run * Math.PI * 8.0) * (1f - run));
			if (kind == Kind.ShakeScale) transform.localScale = shaken;
			else transform.localRotation = Quaternion.Euler (0f, 0f, shaken.z);
			return;
		}
		float t = Ease (run);
		Vector3 value = path == null ? from + (to - from) * t : Along (t);
		if (kind == Kind.Scale) transform.localScale = value;
		else if (kind == Kind.Rotate && local) transform.localRotation = Quaternion.Euler (0f, 0f, value.z);
		else if (kind == Kind.Rotate) transform.rotationZ = value.z;
		else if (local) transform.localPosition = value;
		else transform.position = value;
	}

	/// <summary>The point at t along the path, node to node.</summary>
	Vector3 Along (float t)
	{
		float at = t * (path.Length - 1);
		int i = Math.Max (0, Math.Min (path.Length - 2, (int)Math.Floor (at)));
		return path [i] + (path [i + 1] - path [i]) * (at - i);
	}

	float Ease (float t)
	{
		const float back = 1.70158f;
		switch (ease) {
		case EaseType.easeOutBack:
			t -= 1f;
			return t * t * ((back + 1f) * t + back) + 1f;
		case EaseType.easeInOutBack:
			float s = back * 1.525f;
			t *= 2f;
			if (t < 1f) return 0.5f * (t * t * ((s + 1f) * t - s));
			t -= 2f;
			return 0.5f * (t * t * ((s + 1f) * t + s) + 2f);
		case EaseType.easeOutBounce:
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		default:
			return t;
		}
	}
}

/// <summary>A named path of nodes placed in the scene.</summary>
public class iTweenPath : MonoBehaviour
{
	public string pathName;
	public Vector3[] nodes = new Vector3[0];

	/// <summary>The nodes of the path of that name in the scene.</summary>
	public static Vector3[] GetPath (string requestedName)
	{
		iTweenPath found = Player.objects.SelectMany (o => o.components.OfType<iTweenPath> ()).FirstOrDefault (p => p.pathName == requestedName);
		return found == null ? null : found.nodes;
	}
}

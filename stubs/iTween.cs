// Replacement for iTween, the tweening library that the scripts call: own code, written from the
// calls in src/. Each tween is a component on the tweened object, advanced in the engine stand-in's
// frames by Time.deltaTime.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutBounce }

	public enum LoopType { none, loop, pingPong }

	enum Kind { Move, Rotate, Scale, Shake }

	Kind kind;
	Vector3 from, to;
	float duration, elapsed;
	bool paused, backwards;
	EaseType ease;
	LoopType loop;
	Hashtable args;

	/// <summary>A key/value table; keys are case-insensitive.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Move, target.transform.position, false); }

	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate, target.transform.eulerAngles, false); }

	/// <summary>The axes given are degrees added.</summary>
	public static void RotateBy(GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate, target.transform.eulerAngles, true); }

	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Scale, target.transform.localScale, false); }

	/// <summary>The axes given are how far the rotation strays; it is back where it was at the end.</summary>
	public static void ShakeRotation(GameObject target, Hashtable args) { Launch(target, args, Kind.Shake, target.transform.eulerAngles, true); }

	/// <summary>Ends every tween on the object without completing it.</summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween tween in Tweens(target)) Destroy(tween);
	}

	public static void Pause(GameObject target)
	{
		foreach (iTween tween in Tweens(target)) tween.paused = true;
	}

	public static void Resume(GameObject target)
	{
		foreach (iTween tween in Tweens(target)) tween.paused = false;
	}

	static iTween[] Tweens(GameObject target)
	{
		return target.components.OfType<iTween>().ToArray();
	}

	static void Launch(GameObject target, Hashtable args, Kind kind, Vector3 current, bool relative)
	{
		iTween tween = target.AddComponent<iTween>();
		Vector3 given = relative ? new Vector3(Number(args, "x", 0f), Number(args, "y", 0f), Number(args, "z", 0f))
			: new Vector3(Number(args, "x", current.x), Number(args, "y", current.y), Number(args, "z", current.z));
		tween.kind = kind;
		tween.args = args;
		tween.from = current;
		// RotateBy adds the given x, y and z as degrees here, whereas iTween's RotateBy treats
		// them as full turns and multiplies them by 360.
		tween.to = kind == Kind.Shake ? given : relative ? current + given : given;
		float distance = kind == Kind.Shake ? given.magnitude : (tween.to - current).magnitude;
		tween.duration = args.Contains("time") ? Number(args, "time", 1f) : args.Contains("speed") ? distance / Number(args, "speed", 1f) : 1f;
		// Without an easetype the tween runs linear in this stub, unlike iTween, whose default
		// ease is easeOutExpo.
		tween.ease = (EaseType)(args["easetype"] ?? EaseType.linear);
		tween.loop = (LoopType)(args["looptype"] ?? LoopType.none);
	}

	/// <summary>Numbers come as int, float or double.</summary>
	static float Number(Hashtable args, string key, float otherwise)
	{
		return args.Contains(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Update()
	{
		if (paused) return;
		elapsed += Time.deltaTime;
		float progress = duration <= 0f ? 1f : Math.Min(1f, elapsed / duration);
		Apply(backwards ? 1f - progress : progress);
		if (progress < 1f) return;
		if (loop != LoopType.none)
		{
			elapsed = 0f;
			backwards = loop == LoopType.pingPong && !backwards;
			return;
		}
		Destroy(this);
		if (args.Contains("oncomplete")) ((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage((string)args["oncomplete"]);
	}

	void Apply(float progress)
	{
		float eased = ease == EaseType.easeInOutBounce ? InOutBounce(progress) : progress;
		Vector3 value = from + (to - from) * eased;
		if (kind == Kind.Move) transform.position = value;
		else if (kind == Kind.Rotate) transform.eulerAngles = value;
		else if (kind == Kind.Scale) transform.localScale = value;
		else transform.eulerAngles = from + new Vector3(to.x * UnityEngine.Random.Range(-1f, 1f), to.y * UnityEngine.Random.Range(-1f, 1f), to.z * UnityEngine.Random.Range(-1f, 1f)) * (1f - progress);
	}

	static float OutBounce(float t)
	{
		if (t < 1f / 2.75f) return 7.5625f * t * t;
		if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
		if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}

	static float InOutBounce(float t)
	{
		return t < 0.5f ? (1f - OutBounce(1f - 2f * t)) / 2f : (1f + OutBounce(2f * t - 1f)) / 2f;
	}
}

// Stand-in for iTween, the tweening library, which is not to be had here: a small working
// replacement for MoveTo, ScaleTo and RotateTo. Each moves the object's local position, scale or
// rotation (Euler angles) frame by frame from where it is to the target, over the given time,
// along the named curve; a tween that names none runs linear. The scripts always ask for local
// values ("islocal" true), so only those are kept.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInOutBounce }

    public enum LoopType { none, loop }

    class Tween
    {
        public Vector3 from, to;
        public float time, elapsed;
        public EaseType ease;
        public bool loop;
    }

    /// <summary>The running tween of each kind on this object; a new one of a kind replaces it.</summary>
    readonly Dictionary<string, Tween> tweens = new Dictionary<string, Tween>();

    /// <summary>Pairs the arguments into a table; "time" and "Time" are the same key.</summary>
    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "position", args); }

    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }

    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotation", args); }

    static void Launch(GameObject target, string kind, Hashtable args)
    {
        var tweener = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
        tweener.tweens[kind] = new Tween
        {
            from = Get(target.transform, kind),
            to = (Vector3)args[kind],
            time = Convert.ToSingle(args["time"]),
            ease = args["easetype"] is EaseType ease ? ease : EaseType.linear,
            loop = args["looptype"] is LoopType loop && loop == LoopType.loop,
        };
    }

    void Update()
    {
        foreach (var kind in new List<string>(tweens.Keys))
        {
            var tween = tweens[kind];
            tween.elapsed += Engine.step;
            float t = Math.Min(tween.elapsed / tween.time, 1f);
            float k = t >= 1f ? 1f : tween.ease == EaseType.linear ? t : InOutBounce(t);
            Set(transform, kind, new Vector3(tween.from.x + (tween.to.x - tween.from.x) * k,
                tween.from.y + (tween.to.y - tween.from.y) * k, tween.from.z + (tween.to.z - tween.from.z) * k));
            if (t >= 1f)
            {
                // A looping tween starts again from its first value.
                if (tween.loop) tween.elapsed = 0;
                else tweens.Remove(kind);
            }
        }
    }

    static Vector3 Get(Transform transform, string kind)
    {
        return kind == "position" ? transform.localPosition : kind == "scale" ? transform.localScale : transform.localEulerAngles;
    }

    static void Set(Transform transform, string kind, Vector3 value)
    {
        if (kind == "position") transform.localPosition = value;
        else if (kind == "scale") transform.localScale = value;
        else transform.localEulerAngles = value;
    }

    /// <summary>Bounces into the first half of the way and out of the second.</summary>
    static float InOutBounce(float t)
    {
        return t < 0.5f ? (1f - OutBounce(1f - 2f * t)) * 0.5f : OutBounce(2f * t - 1f) * 0.5f + 0.5f;
    }

    static float OutBounce(float t)
    {
        const float n = 7.5625f, d = 2.75f;
        if (t < 1f / d) return n * t * t;
        if (t < 2f / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
        if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
        t -= 2.625f / d;
        return n * t * t + 0.984375f;
    }
}

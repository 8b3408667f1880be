// Stand-in for iTween, the tweening library the scripts animate with. Each call adds a tween to its
// target that the frame loop plays: after "delay" it takes the value from where it is to the given
// one over "time"; a From call puts the given value in place and takes it back to where it was.
// Values move linearly whatever the easetype.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInExpo, easeOutExpo, easeInOutBounce, easeOutBack, easeInBack, easeOutBounce, easeInOutBack }

    enum Kind { Fade, Move, Scale }

    Kind kind;
    Hashtable args;
    float delay, time, elapsed;
    bool begun, fixedEnd;
    Vector3 start, end;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void FadeTo(GameObject target, Hashtable args) { Launch(target, Kind.Fade, args, false); }
    public static void FadeFrom(GameObject target, Hashtable args) { Launch(target, Kind.Fade, args, true); }
    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, Kind.Move, args, false); }
    public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, Kind.Move, args, true); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, Kind.Scale, args, false); }
    public static void ScaleFrom(GameObject target, Hashtable args) { Launch(target, Kind.Scale, args, true); }

    static void Launch(GameObject target, Kind kind, Hashtable args, bool from)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.delay = Number("delay", args, 0);
        tween.time = Number("time", args, 1);
        if (!from) return;
        tween.end = tween.Read();
        tween.fixedEnd = true;
        tween.Write(tween.Given(tween.end));
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        if (!begun)
        {
            begun = true;
            start = Read();
            if (!fixedEnd) end = Given(start);
        }
        float k = time <= 0 ? 1 : Math.Min(1, (elapsed - delay) / time);
        Write(start + (end - start) * k);
        if (k >= 1) Destroy(this);
    }

    /// <summary>The value the arguments give, with what they leave out taken from current.</summary>
    Vector3 Given(Vector3 current)
    {
        if (kind == Kind.Fade) return new Vector3(Number("alpha", args, Number("a", args, current.x)), 0, 0);
        if (args.ContainsKey("position")) return (Vector3)args["position"];
        return new Vector3(Number("x", args, current.x), Number("y", args, current.y), Number("z", args, current.z));
    }

    bool local { get { return args.ContainsKey("islocal") && (bool)args["islocal"]; } }

    Vector3 Read()
    {
        if (kind == Kind.Scale) return transform.localScale;
        if (kind == Kind.Move) return local ? transform.localPosition : transform.position;
        if (guiTexture != null) return new Vector3(guiTexture.color.a, 0, 0);
        return new Vector3(renderer != null ? renderer.material.color.a : 0, 0, 0);
    }

    void Write(Vector3 value)
    {
        if (kind == Kind.Scale) transform.localScale = value;
        else if (kind == Kind.Move && local) transform.localPosition = value;
        else if (kind == Kind.Move) transform.position = value;
        else
        {
            if (guiTexture != null) guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, value.x);
            if (renderer != null) renderer.material.color = new Color(renderer.material.color.r, renderer.material.color.g, renderer.material.color.b, value.x);
        }
    }

    static float Number(string key, Hashtable args, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }
}

// A small working replacement for the iTween tweening library, which no registry serves, with only
// what ItweenScaling.cs calls: MoveTo, linear, looping ping-pong, through a component added to the
// object it moves.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear }
    public enum LoopType { pingPong }

    Vector3 from, to;
    float time, elapsed;
    bool pingPong;

    // Key/value pairs into a Hashtable.
    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    // An axis that is not given keeps its place; linear is the only ease there is.
    public static void MoveTo(GameObject target, Hashtable args)
    {
        var tween = target.AddComponent<iTween>();
        var from = target.transform.position;
        tween.from = from;
        tween.to = new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
        tween.time = Number(args, "time", 1);
        tween.pingPong = Equals(args["loopType"], LoopType.pingPong);
    }

    static float Number(Hashtable args, string key, float fallback) =>
        args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = pingPong ? 1 - Math.Abs(elapsed / time % 2 - 1) : Math.Min(elapsed / time, 1);
        transform.position = from + (to - from) * t;
    }
}

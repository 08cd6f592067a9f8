// Stand-in for the iTween tween library, not the library: MoveTo on "x" or "y" and FadeTo on
// "alpha", each with "time" and "delay", written from Menu's calls. A tween waits its delay, then
// moves linearly from where the object is then to the target over its time, and ends on it. It
// runs in the frame loop as a component of the object it moves; a new tween of the same property
// on that object replaces the old one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
    private class Tween
    {
        public string property;

        public float target;

        public float time;

        public float begin;

        public bool running;

        public float from;
    }

    private readonly List<Tween> tweens = new List<Tween>();

    /// <summary>Pairs keys and values: key, value, key, value...</summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Add(target, args.ContainsKey("x") ? "x" : "y", args);
    }

    public static void FadeTo(GameObject target, Hashtable args)
    {
        Add(target, "alpha", args);
    }

    private static void Add(GameObject target, string property, Hashtable args)
    {
        iTween runner = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
        runner.tweens.RemoveAll(t => t.property == property);
        runner.tweens.Add(new Tween
        {
            property = property,
            target = Number(args, property),
            time = Number(args, "time"),
            begin = Time.time + Number(args, "delay")
        });
    }

    private static float Number(Hashtable args, string key)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key], CultureInfo.InvariantCulture) : 0f;
    }

    private void Update()
    {
        foreach (Tween tween in tweens.ToArray())
        {
            if (Time.time < tween.begin)
            {
                continue;
            }
            if (!tween.running)
            {
                tween.from = Get(tween.property);
                tween.running = true;
            }
            float done = tween.time > 0f ? Math.Min(1f, (Time.time - tween.begin) / tween.time) : 1f;
            Set(tween.property, done >= 1f ? tween.target : tween.from + (tween.target - tween.from) * done);
            if (done >= 1f)
            {
                tweens.Remove(tween);
            }
        }
    }

    private float Get(string property)
    {
        GUITexture texture = GetComponent<GUITexture>();
        if (property == "alpha")
        {
            return texture == null ? 0f : texture.color.a;
        }
        return property == "x" ? transform.position.x : transform.position.y;
    }

    private void Set(string property, float value)
    {
        GUITexture texture = GetComponent<GUITexture>();
        Vector3 position = transform.position;
        if (property == "alpha")
        {
            if (texture != null)
            {
                texture.color.a = value;
            }
            return;
        }
        if (property == "x")
        {
            position.x = value;
        }
        else
        {
            position.y = value;
        }
        transform.position = position;
    }
}

// Stand-in for the Unity engine, which is a host and is not rebuilt here: the frame loop that
// sends the scripts their messages, as the engine would. The example and the tests run frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        // Messages are found by name, private ones too, as Unity does.
        internal const BindingFlags Messages = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string[] Enter = { "OnTriggerEnter", "OnTriggerStay" }, Stay = { "OnTriggerStay" };
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        // Start before a script's first Update, then Update, the trigger messages and the coroutines
        // that are due; then the frame's input is cleared.
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            foreach (var script in Scripts().Where(s => s.started))
                Send(script, "Update");
            Triggers();
            foreach (var script in Scripts())
                Guard(script.RunCoroutines);
            Input.touches = new Touch[0];
            Input.keysDown.Clear();
        }

        // Enabled scripts of active objects, each checked as it is reached, since a message can
        // hide objects or unload the scene.
        static IEnumerable<MonoBehaviour> Scripts() =>
            GameObject.all.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>().ToArray())
                .Where(script => script.enabled && script.gameObject.live);

        internal static List<Collider> Colliders() =>
            GameObject.all.Where(go => go.activeSelf).SelectMany(go => go.components.OfType<Collider>()).ToList();

        // Every overlapping pair gets OnTriggerEnter on its first frame and OnTriggerStay on each.
        static void Triggers()
        {
            var colliders = Colliders();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                    if (colliders[i].Overlaps(colliders[j]))
                        now.Add((colliders[i], colliders[j]));
            foreach (var (a, b) in now)
                foreach (var message in touching.Contains((a, b)) ? Stay : Enter)
                {
                    SendAll(a, message, b);
                    SendAll(b, message, a);
                }
            touching = now;
        }

        static void SendAll(Collider to, string message, Collider other)
        {
            foreach (var script in to.gameObject.components.OfType<MonoBehaviour>().ToArray())
                if (to.gameObject.live && other.gameObject.live)
                    Send(script, message, other);
        }

        internal static void Send(MonoBehaviour script, string message, params object[] args)
        {
            var method = script.GetType().GetMethod(message, Messages);
            if (method != null)
                Guard(() => method.Invoke(script, args));
        }

        // A script's exception is printed and the frame goes on, as in Unity.
        static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.InnerException ?? e);
            }
        }
    }
}

// A plain stand-in for the Unity engine, not Unity: only the members these scripts call, doing for
// them what Unity does (Awake, Start, Update, coroutines in scaled time, triggers, scene loads) and
// writing each visible effect to the console, one line each. The host (example/) builds the scenes,
// runs frames and hands on triggers through the Engine class below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's side: the loaded scene's objects, frames, triggers and the console.</summary>
    public static class Engine
    {
        public const float FrameSeconds = 0.02f;
        public static TextWriter Out = Console.Out;
        /// <summary>Builds the named scene's objects; SceneManager.LoadScene hands the name on.</summary>
        public static Action<string> BuildScene = name => { };
        public static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        static double scaledTime;

        internal static void Log(string line) => Out.WriteLine(line);

        /// <summary>Runs frames for that many seconds of real time, one frame at the least.</summary>
        public static void Run(float seconds)
        {
            for (int i = Math.Max(1, (int)Math.Round(seconds / FrameSeconds)); i > 0; i--)
            {
                scaledTime += FrameSeconds * Time.timeScale;
                foreach (var b in Behaviours())
                {
                    if (!b.started && b.gameObject.activeSelf && !b.gameObject.destroyed)
                    {
                        b.started = true;
                        Send(b, "Start");
                    }
                }
                foreach (var b in Behaviours())
                {
                    if (b.started && b.gameObject.activeSelf && !b.gameObject.destroyed) Send(b, "Update");
                }
                foreach (var c in Coroutines.ToList())
                {
                    if (!c.done && scaledTime >= c.wakeAt - 1e-6) Step(c);
                }
                Coroutines.RemoveAll(c => c.done);
            }
        }

        /// <summary>The object other entered the trigger of target.</summary>
        public static void Trigger(GameObject target, Collider other)
        {
            foreach (var b in target.components.OfType<MonoBehaviour>().ToList()) Send(b, "OnTriggerEnter", other);
        }

        static List<MonoBehaviour> Behaviours() => Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();

        static void Send(MonoBehaviour b, string message, params object[] args)
        {
            b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, args);
        }

        internal static void Awake(MonoBehaviour b)
        {
            if (b.awoken || !b.gameObject.activeSelf) return;
            b.awoken = true;
            Send(b, "Awake");
        }

        /// <summary>Runs a coroutine up to its next yield and sets when it goes on.</summary>
        internal static void Step(Coroutine c)
        {
            if (!c.routine.MoveNext()) c.done = true;
            else c.wakeAt = scaledTime + ((c.routine.Current as WaitForSeconds)?.seconds ?? 0);
        }

        internal static void Load(string sceneName)
        {
            foreach (var o in Objects) o.destroyed = true;
            Objects.Clear();
            foreach (var c in Coroutines) c.done = true;
            var console = Out;
            Out = TextWriter.Null;
            BuildScene(sceneName);
            Out = console;
            Log("Scene loaded: " + sceneName);
        }
    }
}

// Stand-in for the Unity engine: the scene and the host's player loop. The host calls RunFrame
// once a frame; the engine's messages reach the scripts by name, private ones too.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float due;
            public float rate;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static bool inFrame;
        internal static float time;

        /// <summary>
        /// Runs one frame of the given seconds: Start where due, Update, LateUpdate, the due
        /// InvokeRepeating calls, then the Destroys asked for during the frame.
        /// </summary>
        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            inFrame = true;
            try
            {
                foreach (MonoBehaviour b in Running())
                {
                    if (!b.started)
                    {
                        b.started = true;
                        Call(b, "Start");
                    }
                }
                foreach (MonoBehaviour b in Running())
                {
                    if (b.started)
                    {
                        Call(b, "Update");
                    }
                }
                foreach (MonoBehaviour b in Running())
                {
                    if (b.started)
                    {
                        Call(b, "LateUpdate");
                    }
                }
                foreach (Invocation i in invokes.ToArray())
                {
                    while (!i.target.destroyed && i.due <= time)
                    {
                        i.due += i.rate;
                        Call(i.target, i.method);
                    }
                }
                invokes.RemoveAll(i => i.target.destroyed);
            }
            finally
            {
                inFrame = false;
                foreach (Object o in pendingDestroys.ToArray())
                {
                    o.DestroyNow();
                }
                pendingDestroys.Clear();
            }
        }

        static List<MonoBehaviour> Running()
        {
            var running = new List<MonoBehaviour>();
            foreach (GameObject go in scene.ToArray())
            {
                if (!go.activeSelf)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    if (c is MonoBehaviour b && b.enabled && !b.destroyed)
                    {
                        running.Add(b);
                    }
                }
            }
            return running;
        }

        internal static void Awake(Component c)
        {
            if (!c.awoken)
            {
                c.awoken = true;
                Call(c, "Awake");
            }
        }

        /// <summary>
        /// Calls the named method of a script that takes as many arguments as given, if it has one.
        /// </summary>
        internal static void Call(Component c, string method, params object[] args)
        {
            if (!(c is MonoBehaviour))
            {
                return;
            }
            for (System.Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only a method whose parameter count equals the number of arguments is
                    // called. Unity's SendMessage also calls a parameterless method of that name
                    // and ignores the argument.
                    if (m.Name == method && m.GetParameters().Length == args.Length)
                    {
                        m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
                        return;
                    }
                }
            }
        }
    }
}

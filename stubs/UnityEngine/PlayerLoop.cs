// Stand-in for the Unity engine (UnityEngine.dll is not on this machine): the player loop Unity itself would run - build list, prefabs, input, frames, callbacks by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public static readonly List<Action> Scenes = new List<Action>();
        public static Action<string> Output = Console.WriteLine;
        public static Vector3 MousePosition;
        public static float Scroll;
        public static bool Quitting { get; internal set; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        internal static readonly List<(Object obj, float time)> destroys = new List<(Object, float)>();
        internal static int assetDepth, deferDepth, frames;
        internal static int? pendingLevel;
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly bool[] buttons = new bool[3];
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public static GameObject Prefab(string path, Action<GameObject> build)
        {
            GameObject go;
            assetDepth++;
            try
            {
                go = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
                build(go);
            }
            finally { assetDepth--; }
            return prefabs[path] = go;
        }

        public static void Start(int level) { Load(level); }

        public static void Key(KeyCode key) { keys.Add(key); }
        public static void Mouse(int button, bool held) { buttons[button] = held; }

        public static void Frame()
        {
            frames++;
            var last = Input.held;
            Input.held = new HashSet<KeyCode>(keys);
            Input.down = new HashSet<KeyCode>(keys);
            Input.down.ExceptWith(last);
            last.ExceptWith(keys);
            Input.up = last;
            keys.Clear();
            for (int b = 0; b < 3; b++)
            {
                Input.mouseDown[b] = buttons[b] && !Input.mouse[b];
                Input.mouse[b] = buttons[b];
            }
            Input.scroll = Scroll;
            Scroll = 0;

            Phase(null);
            // FixedUpdate runs exactly once per call here, while Unity runs it zero or more times
            // per frame according to the fixed timestep.
            Phase("FixedUpdate");
            Physics.Step();
            Phase("Update");
            foreach (var c in components.ToArray())
                if (c is NavMeshAgent agent && agent.enabled && !agent.destroyed) agent.Step();
            Phase("LateUpdate");

            foreach (var d in destroys.ToArray())
                if (d.time <= Time.time + 1e-4f)
                {
                    destroys.Remove(d);
                    DestroyNow(d.obj);
                }
            if (pendingLevel is int level)
            {
                pendingLevel = null;
                Load(level);
            }
        }

        public static void Reset()
        {
            foreach (var go in objects) Kill(go);
            foreach (var go in prefabs.Values) Kill(go);
            objects.Clear();
            components.Clear();
            prefabs.Clear();
            destroys.Clear();
            pendingAwake.Clear();
            Scenes.Clear();
            keys.Clear();
            Array.Clear(buttons, 0, 3);
            Input.held.Clear(); Input.down.Clear(); Input.up.Clear();
            Array.Clear(Input.mouse, 0, 3); Array.Clear(Input.mouseDown, 0, 3);
            Input.scroll = Scroll = 0;
            MousePosition = Vector3.zero;
            Physics.Reset();
            frames = assetDepth = deferDepth = 0;
            pendingLevel = null;
            Application.loadedLevel = 0;
            Quitting = false;
        }

        static void Kill(GameObject go)
        {
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            foreach (var t in go.tr.children) Kill(t.go);
        }

        static void Load(int level)
        {
            foreach (var go in objects.ToArray())
                if (go.tr.parentT == null && !go.keep) DestroyNow(go);
            Application.loadedLevel = level;
            deferDepth++;
            try { Scenes[level](); }
            finally { deferDepth--; }
            Flush();
        }

        internal static void Register(Component c)
        {
            if (c.go.asset) return;
            components.Add(c);
            if (c is MonoBehaviour b)
            {
                pendingAwake.Add(b);
                Flush();
            }
        }

        // Awake then OnEnable, once nothing is being built or copied.
        internal static void Flush()
        {
            if (deferDepth > 0) return;
            var list = pendingAwake.ToArray();
            pendingAwake.Clear();
            foreach (var b in list)
            {
                if (b.destroyed || b.awoken) continue;
                b.awoken = true;
                Call(b, "Awake");
                if (b.m_Enabled && !b.destroyed) Call(b, "OnEnable");
            }
        }

        // Start (once) before a component's first callback of the frame; method null = Start only.
        static void Phase(string method)
        {
            foreach (var c in components.ToArray())
            {
                if (!(c is MonoBehaviour b) || !Runs(b)) continue;
                if (!b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
                if (method != null && Runs(b)) Call(b, method);
            }
        }

        static bool Runs(MonoBehaviour b) { return b.awoken && b.m_Enabled && !b.destroyed; }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (var c in go.components.ToArray()) Unregister(c);
                foreach (var t in go.tr.children.ToArray()) DestroyNow(t.go);
                go.tr.Attach(null);
                objects.Remove(go);
            }
            else if (obj is Component c && !(c is Transform))
            {
                Unregister(c);
                c.go.components.Remove(c);
            }
            obj.destroyed = true;
        }

        static void Unregister(Component c)
        {
            if (c is MonoBehaviour b && b.awoken)
            {
                if (b.m_Enabled) Call(b, "OnDisable");
                Call(b, "OnDestroy");
            }
            c.destroyed = true;
            components.Remove(c);
        }

        // A Unity message: found by name on the script's class or its bases, private too; an exception is printed and play goes on.
        internal static bool Call(MonoBehaviour b, string name, object arg = null)
        {
            var key = (b.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.ContainsGenericParameters) { m = mi; break; }
                methods[key] = m;
            }
            if (m == null) return false;
            try
            {
                m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                var x = e.InnerException;
                // Only the exception's type name and message are printed, with the script class
                // and method, while Unity logs the whole exception with its stack trace to the
                // console.
                Output("Exception: " + x.GetType().Name + ": " + x.Message + " (" + b.GetType().Name + "." + name + ")");
            }
            return true;
        }
    }
}

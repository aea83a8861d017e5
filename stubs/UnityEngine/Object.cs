// Stand-in for the Unity engine (UnityEngine.dll is not on this machine): Object (fake null, Instantiate, Destroy), attributes, Debug, Application, Resources, Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        readonly int id = ++lastId;
        internal string m_Name = "";
        internal bool destroyed;

        public string name
        {
            get { return this is Component c ? c.go.m_Name : m_Name; }
            set { if (this is Component c) c.go.m_Name = value; else m_Name = value; }
        }

        public int GetInstanceID() { return id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override int GetHashCode() { return id; }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if ((object)a == null) return (object)b == null || b.destroyed;
            if ((object)b == null) return a.destroyed;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }

        internal void Check()
        {
            if (destroyed)
                throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var src = original as GameObject ?? ((Component)original).go;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy;
            PlayerLoop.deferDepth++;
            try
            {
                copy = CopyTree(src, null, map);
                copy.m_Name = src.m_Name + "(Clone)";
                foreach (var pair in new List<KeyValuePair<object, object>>(map))
                    if (pair.Key is Component && !(pair.Key is Transform))
                        CopyFields(pair.Key, pair.Value, map, 0);
                copy.tr.localPosition = position;
                copy.tr.localRotation = rotation;
            }
            finally { PlayerLoop.deferDepth--; }
            PlayerLoop.Flush();
            return original is GameObject ? copy : (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
        {
            var dst = new GameObject(src.m_Name) { tag = src.tag };
            map[src] = dst;
            map[src.tr] = dst.tr;
            dst.tr.localPos = src.tr.localPos;
            dst.tr.localRot = src.tr.localRot;
            if (parent != null) dst.tr.Attach(parent);
            foreach (var c in src.components)
                if (!(c is Transform))
                    map[c] = dst.Attach((Component)Activator.CreateInstance(c.GetType(), true));
            foreach (var child in src.tr.children)
                CopyTree(child.go, dst.tr, map);
            return dst;
        }

        // Unity's serialisation: public or [SerializeField] fields of serialisable types, [Serializable] classes, arrays and lists inline.
        static void CopyFields(object src, object dst, Dictionary<object, object> map, int depth)
        {
            for (var t = src.GetType(); t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && Serialized(f.FieldType))
                        f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }

        static bool Serialized(Type t)
        {
            if (t.IsArray) return t.GetArrayRank() == 1 && !t.GetElementType().IsArray && Serialized(t.GetElementType());
            if (t.IsGenericType)
                return t.GetGenericTypeDefinition() == typeof(List<>) && !t.GetGenericArguments()[0].IsGenericType && Serialized(t.GetGenericArguments()[0]);
            if (typeof(Object).IsAssignableFrom(t) || t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t) && t.Assembly != typeof(object).Assembly;
        }

        static object CopyValue(object v, Dictionary<object, object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            if (v is Object o) return map.TryGetValue(o, out var m) ? m : o;
            if (v is Array a)
            {
                var r = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) r.SetValue(CopyValue(a.GetValue(i), map, depth), i);
                return r;
            }
            if (v is IList list)
            {
                var r = (IList)Activator.CreateInstance(v.GetType());
                foreach (var x in list) r.Add(CopyValue(x, map, depth));
                return r;
            }
            if (depth >= 10) return null;
            var n = v.GetType().IsValueType || v.GetType().GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) == null
                ? RuntimeHelpers.GetUninitializedObject(v.GetType())
                : Activator.CreateInstance(v.GetType(), true);
            CopyFields(v, n, map, depth + 1);
            return n;
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            if ((object)obj != null) PlayerLoop.destroys.Add((obj, Time.time + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).go).keep = true;
        }
    }

    public class MissingReferenceException : SystemException
    {
        public MissingReferenceException(string message) : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        /// <summary>
        /// This stub drops min and max; Unity's attribute keeps them as public fields.
        /// </summary>
        public RangeAttribute(float min, float max) { }
    }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public static class Debug
    {
        public static void Log(object message) { PlayerLoop.Output(message == null ? "Null" : message.ToString()); }
        public static void LogWarning(object message) { PlayerLoop.Output("Warning: " + (message ?? "Null")); }
        public static void LogError(object message) { PlayerLoop.Output("Error: " + (message ?? "Null")); }
        /// <summary>
        /// Does nothing in this stub; Unity pauses the editor.
        /// </summary>
        public static void Break() { }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        public static void LoadLevel(int index)
        {
            if (index < 0 || index >= PlayerLoop.Scenes.Count)
                Debug.LogError("Level '" + index + "' couldn't be loaded because it has not been added to the build settings.");
            else
                PlayerLoop.pendingLevel = index;
        }

        public static void Quit()
        {
            // This stub only prints a marker and sets a flag; Unity closes the running player.
            PlayerLoop.Output("[quit]");
            PlayerLoop.Quitting = true;
        }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            return PlayerLoop.prefabs.TryGetValue(path, out var go) ? go : null;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Time advances a fixed 0.02 s per frame in this stub, so frame 50 reads as 1.0 s and
        /// deltaTime never varies. In Unity both follow real frame timing.
        /// </summary>
        public static float time { get { return (float)(PlayerLoop.frames * 0.02); } }
        public static float deltaTime { get { return 0.02f; } }
    }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Application.LoadLevel(sceneBuildIndex); }
    }
}

// Stand-in for the Unity engine (UnityEngine.dll is not on this machine): box colliders, raycasts, triggers, Rigidbody, NavMeshAgent (plain, no physics engine).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        internal Rigidbody attachedRigidbody
        {
            get
            {
                for (var t = go.tr; t != null; t = t.parentT)
                    if (t.go.GetComponent<Rigidbody>() is Rigidbody rb) return rb;
                return null;
            }
        }

        internal virtual void Bounds(out Vector3 min, out Vector3 max) { min = max = go.tr.position; }
    }

    // World-aligned box, no scale.
    public class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;

        internal override void Bounds(out Vector3 min, out Vector3 max)
        {
            Vector3 c = go.tr.position + center, h = new Vector3(Math.Abs(size.x), Math.Abs(size.y), Math.Abs(size.z)) / 2;
            min = c - h;
            max = c + h;
        }
    }

    public class Rigidbody : Component
    {
        internal Vector3 force;
        public Vector3 velocity { get; set; }
        public void AddForce(Vector3 force) { this.force += force; }

        /// <summary>
        /// This stub has no mass, gravity or drag: velocity grows by force × 0.02 per step. For
        /// example, AddForce(10, 0, 0) on a resting body gives a velocity of (0.2, 0, 0) and moves
        /// it 0.004 that step. Unity divides the force by mass and applies gravity by default.
        /// </summary>
        internal void Step()
        {
            velocity += force * Time.deltaTime;
            force = Vector3.zero;
            go.tr.position += velocity * Time.deltaTime;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity); }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            float best = maxDistance;
            bool found = false;
            foreach (var c in PlayerLoop.components)
            {
                if (!(c is Collider col) || !col.enabled || c.destroyed) continue;
                col.Bounds(out var min, out var max);
                if (Entry(ray, min, max, out float t) && t <= best)
                {
                    best = t;
                    found = true;
                    hitInfo = new RaycastHit { point = ray.GetPoint(t), distance = t, collider = col };
                }
            }
            return found;
        }

        // Slab test; a box holding the origin is not hit.
        static bool Entry(Ray r, Vector3 min, Vector3 max, out float tmin)
        {
            tmin = float.NegativeInfinity;
            float tmax = float.PositiveInfinity;
            float[] o = { r.origin.x, r.origin.y, r.origin.z }, d = { r.direction.x, r.direction.y, r.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-12f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return false;
                    continue;
                }
                float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
                tmin = Math.Max(tmin, Math.Min(a, b));
                tmax = Math.Min(tmax, Math.Max(a, b));
            }
            return tmin <= tmax && tmin >= 0;
        }

        static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

        internal static void Reset() { contacts.Clear(); }

        // One step: rigidbodies move, then trigger Enter/Stay/Exit for overlapping pairs (one a trigger, one with a Rigidbody).
        internal static void Step()
        {
            foreach (var c in PlayerLoop.components.ToArray())
                if (c is Rigidbody rb && !rb.destroyed) rb.Step();

            var cols = PlayerLoop.components.FindAll(c => c is Collider col && col.enabled && !c.destroyed).ConvertAll(c => (Collider)c);
            var now = new List<(Collider, Collider)>();
            for (int i = 0; i < cols.Count; i++)
                for (int j = i + 1; j < cols.Count; j++)
                {
                    Collider a = cols[i], b = cols[j];
                    // Pairs of two solid colliders are skipped, so in this stub solid boxes never
                    // block movement and no OnCollision messages are sent. Unity resolves such
                    // contacts and sends those messages.
                    if (!a.isTrigger && !b.isTrigger) continue;
                    Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
                    if ((ra == null && rb == null) || (ra != null && ra == rb)) continue;
                    a.Bounds(out var amin, out var amax);
                    b.Bounds(out var bmin, out var bmax);
                    if (amin.x < bmax.x && amax.x > bmin.x && amin.y < bmax.y && amax.y > bmin.y && amin.z < bmax.z && amax.z > bmin.z)
                        now.Add((a, b));
                }
            var old = contacts;
            contacts = new HashSet<(Collider, Collider)>(now);
            foreach (var p in now)
                if (!old.Contains(p)) Send(p, "OnTriggerEnter");
            foreach (var p in now) Send(p, "OnTriggerStay");
            foreach (var p in old)
                if (!contacts.Contains(p) && !p.Item1.destroyed && !p.Item2.destroyed && p.Item1.enabled && p.Item2.enabled)
                    Send(p, "OnTriggerExit");
        }

        static void Send((Collider a, Collider b) p, string message)
        {
            SendTo(p.a, p.b, message);
            SendTo(p.b, p.a, message);
        }

        // To the collider's object, and to its Rigidbody's object when that is another one (compound colliders).
        static void SendTo(Collider self, Collider other, string message)
        {
            var targets = new List<GameObject> { self.go };
            var rb = self.attachedRigidbody;
            if (rb != null && rb.go != self.go) targets.Add(rb.go);
            foreach (var g in targets)
                foreach (var c in g.components.ToArray())
                    if (c is MonoBehaviour m && m.awoken && !m.destroyed) PlayerLoop.Call(m, message, other);
        }
    }

    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        Vector3 destination;
        bool hasPath;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            hasPath = true;
            return true;
        }

        public void ResetPath() { hasPath = false; }

        internal void Step()
        {
            if (!hasPath) return;
            // The agent moves in a straight line at speed per step, with no pathfinding, avoidance
            // or acceleration. Unity's agent follows a path over the baked NavMesh.
            go.tr.position = Vector3.MoveTowards(go.tr.position, destination, speed * Time.deltaTime);
            if (go.tr.position == destination) hasPath = false;
        }
    }
}

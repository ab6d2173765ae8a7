// Stand-in for Unity's physics. Nothing is simulated: colliders have axis-aligned bounds around their box
// turned with its transform; each fixed step a Rigidbody takes the position set on it, a body on wheel
// colliders is driven by them (WheelCollider.Drive), a Rigidbody moves by its velocity, and a trigger collider
// raises OnTriggerEnter/Stay/Exit on both objects while the bounds of another collider overlap it.
// Raycasts and linecasts test against collider bounds.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }

    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32,
        FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    public struct LayerMask
    {
        public int value;

        public static implicit operator int(LayerMask mask) => mask.value;
        public static implicit operator LayerMask(int value) => new LayerMask { value = value };
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
        public float distance;
        public Collider collider;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public PhysicMaterial material { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }

        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();

        internal virtual Vector3 LocalCenter => Vector3.zero;
        internal virtual Vector3 LocalSize => Vector3.one;

        public Bounds bounds
        {
            get
            {
                Vector3 s = Vector3.Scale(LocalSize, transform.lossyScale), x = transform.right * s.x, y = transform.up * s.y, z = transform.forward * s.z;
                return new Bounds(transform.TransformPoint(LocalCenter), new Vector3(Math.Abs(x.x) + Math.Abs(y.x) + Math.Abs(z.x),
                    Math.Abs(x.y) + Math.Abs(y.y) + Math.Abs(z.y), Math.Abs(x.z) + Math.Abs(y.z) + Math.Abs(z.z)));
            }
        }

        internal bool Live => enabled && !m_Destroyed && gameObject.activeInHierarchy;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        internal override Vector3 LocalCenter => center;
        internal override Vector3 LocalSize => size;
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        internal override Vector3 LocalCenter => center;
        internal override Vector3 LocalSize => Vector3.one * (2f * radius);
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;

        internal override Vector3 LocalCenter => center;
        internal override Vector3 LocalSize => new Vector3(2f * radius, Math.Max(height, 2f * radius), 2f * radius);
    }

    /// <summary>
    /// Nothing overrides the unit box, so these bounds are one unit across, scaled by the
    /// transform, while Unity's MeshCollider bounds follow its mesh.
    /// </summary>
    public class MeshCollider : Collider
    {
    }

    public class PhysicMaterial : Object { }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public Vector3 centerOfMass { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public bool freezeRotation { get; set; }

        // As in Unity, a position set on the body reaches its transform at the next physics step.
        internal Vector3? m_Position;
        public Vector3 position { get { return m_Position ?? transform.position; } set { m_Position = value; } }

        /// <summary>
        /// Moves the transform at once, while Unity carries out MovePosition and MoveRotation at
        /// the next physics step. A position set earlier through position still overrides this at
        /// the next step.
        /// </summary>
        public void MovePosition(Vector3 position) => transform.position = position;

        public void MoveRotation(Quaternion rot) => transform.rotation = rot;

        /// <summary>
        /// Velocity changes at once here, while in Unity forces gather and reach velocity only with
        /// the next physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            switch (mode)
            {
                case ForceMode.Force: velocity += force / Math.Max(mass, 1e-4f) * Time.fixedDeltaTime; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                case ForceMode.Impulse: velocity += force / Math.Max(mass, 1e-4f); break;
                default: velocity += force; break;
            }
        }
    }

    public static class Physics
    {
        /// <summary>
        /// Unity's default mask leaves out the Ignore Raycast layer, but ~0 here tests every layer.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
            => Raycast(origin, direction, out hitInfo, maxDistance, ~0, QueryTriggerInteraction.UseGlobal);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
            => Raycast(origin, direction, out hitInfo, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask,
            QueryTriggerInteraction queryTriggerInteraction)
        {
            hitInfo = default(RaycastHit);
            Vector3 dir = direction.normalized;
            bool found = false;
            foreach (Collider c in Engine.LiveColliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                // UseGlobal skips triggers here, while Unity's global setting, queriesHitTriggers,
                // lets rays hit triggers by default.
                if (c.isTrigger && queryTriggerInteraction != QueryTriggerInteraction.Collide) continue;
                // An origin inside the bounds gives a hit at distance 0, while Unity rays do not
                // report colliders they start inside.
                if (!Intersect(c.bounds, origin, dir, out float t, out Vector3 n) || t > maxDistance) continue;
                if (found && t >= hitInfo.distance) continue;
                found = true;
                hitInfo = new RaycastHit { collider = c, distance = t, point = origin + dir * t, normal = n };
            }
            return found;
        }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
            => Raycast(start, end - start, out hitInfo, (end - start).magnitude);

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
            => Raycast(start, end - start, out hitInfo, (end - start).magnitude, layerMask);

        // Slab test of a ray against an axis-aligned box; t is the entry distance (0 when the origin is inside).
        private static bool Intersect(Bounds b, Vector3 o, Vector3 d, out float t, out Vector3 normal)
        {
            float tMin = 0f, tMax = float.MaxValue;
            normal = Vector3.zero;
            t = 0f;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < b.min[i] || o[i] > b.max[i]) return false;
                    continue;
                }
                float t1 = (b.min[i] - o[i]) / d[i], t2 = (b.max[i] - o[i]) / d[i];
                float sign = -1f;
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; sign = 1f; }
                if (t1 > tMin)
                {
                    tMin = t1;
                    normal = Vector3.zero;
                    normal[i] = sign;
                }
                tMax = Math.Min(tMax, t2);
                if (tMin > tMax) return false;
            }
            t = tMin;
            return true;
        }
    }

    public static partial class Engine
    {
        private static readonly HashSet<(Collider, Collider)> s_Touching = new HashSet<(Collider, Collider)>();

        internal static IEnumerable<Collider> LiveColliders()
        {
            foreach (Object o in FindAll(typeof(Collider), false))
                if (((Collider)o).Live) yield return (Collider)o;
        }

        private static void StepPhysics()
        {
            foreach (Object o in FindAll(typeof(Rigidbody), false))
            {
                Rigidbody rb = (Rigidbody)o;
                if (rb.m_Position.HasValue) rb.transform.position = rb.m_Position.Value;
                rb.m_Position = null;
                WheelCollider[] wheels = rb.GetComponentsInChildren<WheelCollider>();
                if (!rb.isKinematic && wheels.Length > 0) WheelCollider.Drive(rb, wheels);
                if (!rb.isKinematic && rb.velocity.sqrMagnitude > 0f) rb.transform.position += rb.velocity * Time.fixedDeltaTime;
            }
            List<Collider> all = new List<Collider>(LiveColliders());
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            foreach (Collider trigger in all)
            {
                // Unlike Unity, trigger messages fire even with no Rigidbody on either collider.
                if (!trigger.isTrigger) continue;
                Bounds tb = trigger.bounds;
                foreach (Collider other in all)
                    if (other.gameObject != trigger.gameObject && !SameBody(trigger, other) && tb.Intersects(other.bounds))
                        now.Add((trigger, other));
            }
            foreach ((Collider, Collider) pair in new List<(Collider, Collider)>(s_Touching))
                if (!now.Contains(pair))
                {
                    s_Touching.Remove(pair);
                    if (pair.Item1 && pair.Item2) TriggerMessage("OnTriggerExit", pair.Item1, pair.Item2);
                }
            foreach ((Collider, Collider) pair in now)
                TriggerMessage(s_Touching.Add(pair) ? "OnTriggerEnter" : "OnTriggerStay", pair.Item1, pair.Item2);
        }

        private static bool SameBody(Collider a, Collider b)
        {
            Rigidbody ra = a.attachedRigidbody;
            return ra != null && ra == b.attachedRigidbody;
        }

        private static void TriggerMessage(string message, Collider trigger, Collider other)
        {
            Notify(message, trigger, other);
            Notify(message, other, trigger);
        }

        // The message goes to the collider's object and, if different, to the object of its Rigidbody.
        private static void Notify(string message, Collider self, Collider other)
        {
            if (!self || !other) return;
            SendMessage(self.gameObject, message, other);
            Rigidbody rb = self.attachedRigidbody;
            if (rb != null && rb.gameObject != self.gameObject) SendMessage(rb.gameObject, message, other);
        }
    }
}

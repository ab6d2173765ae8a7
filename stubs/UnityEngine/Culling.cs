// Stand-ins for UnityEngine.CullingGroup, BoundingSphere, Plane and GeometryUtility. Visibility is worked
// out from the target camera's view frustum (its transform, field of view, aspect and clip planes).
using System;

namespace UnityEngine
{
    public struct BoundingSphere
    {
        public Vector3 position;
        public float radius;
    }

    public struct Plane
    {
        internal Vector3 m_Normal;
        internal float m_Distance;

        internal Plane(Vector3 inNormal, Vector3 inPoint)
        {
            m_Normal = inNormal.normalized;
            m_Distance = -Vector3.Dot(m_Normal, inPoint);
        }

        internal float GetDistanceToPoint(Vector3 point) => Vector3.Dot(m_Normal, point) + m_Distance;
    }

    public static class GeometryUtility
    {
        /// <summary>The six planes of the camera's view frustum (left, right, bottom, top, near, far), normals pointing inwards.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Transform t = camera.transform;
            Vector3 pos = t.position;
            Quaternion rot = t.rotation;
            float th = (float)Math.Tan(camera.fieldOfView * 0.5f * Mathf.Deg2Rad);
            float tw = th * camera.aspect;
            return new[]
            {
                new Plane(rot * new Vector3(1f, 0f, tw), pos),
                new Plane(rot * new Vector3(-1f, 0f, tw), pos),
                new Plane(rot * new Vector3(0f, 1f, th), pos),
                new Plane(rot * new Vector3(0f, -1f, th), pos),
                new Plane(rot * Vector3.forward, pos + rot * Vector3.forward * camera.m_NearClipPlane),
                new Plane(rot * Vector3.back, pos + rot * Vector3.forward * camera.farClipPlane),
            };
        }

        /// <summary>True when the box is inside or crosses every plane.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (Plane p in planes)
            {
                Vector3 n = p.m_Normal, e = bounds.extents;
                float r = e.x * Math.Abs(n.x) + e.y * Math.Abs(n.y) + e.z * Math.Abs(n.z);
                if (p.GetDistanceToPoint(bounds.center) + r < 0f) return false;
            }
            return true;
        }
    }

    public class CullingGroup : IDisposable
    {
        private BoundingSphere[] m_Spheres = new BoundingSphere[0];
        private int m_Count;
        private float[] m_Distances = new float[0];
        private Vector3 m_ReferencePoint;

        public Camera targetCamera { get; set; }

        public void SetBoundingSpheres(BoundingSphere[] array)
        {
            m_Spheres = array;
            m_Count = array.Length;
        }

        public void SetBoundingSphereCount(int count) => m_Count = Math.Min(count, m_Spheres.Length);

        public void SetBoundingDistances(float[] distances) => m_Distances = distances;

        public void SetDistanceReferencePoint(Vector3 point) => m_ReferencePoint = point;

        /// <summary>Writes the indices of the spheres (from firstIndex) that are visible (or not) to the target camera
        /// and lie in the distance band: band k lies below bounding distance k and at or past distance k-1, measured
        /// from the reference point.</summary>
        public int QueryIndices(bool visible, int distanceIndex, int[] result, int firstIndex)
        {
            Plane[] planes = targetCamera != null ? GeometryUtility.CalculateFrustumPlanes(targetCamera) : null;
            int n = 0;
            for (int i = firstIndex; i < m_Count && n < result.Length; i++)
            {
                bool inside = planes != null;
                if (planes != null)
                    foreach (Plane p in planes)
                        if (p.GetDistanceToPoint(m_Spheres[i].position) < -m_Spheres[i].radius) { inside = false; break; }
                if (inside == visible && GetDistanceBand(i) == distanceIndex) result[n++] = i;
            }
            return n;
        }

        private int GetDistanceBand(int i)
        {
            float d = Vector3.Distance(m_Spheres[i].position, m_ReferencePoint) - m_Spheres[i].radius;
            int band = 0;
            while (band < m_Distances.Length && d >= m_Distances[band]) band++;
            return band;
        }

        public void Dispose()
        {
            m_Spheres = new BoundingSphere[0];
            m_Count = 0;
        }
    }
}

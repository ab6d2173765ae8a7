// Stand-ins for UnityEngine.Graphics, MaterialPropertyBlock, Gizmos and CombineInstance: draw calls that
// draw nothing, and property blocks and gizmo settings that hold the values set on them.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Graphics
    {
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera,
            int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows, bool useLightProbes) { }
    }

    public sealed class MaterialPropertyBlock
    {
        private readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();

        public void Clear() => m_Values.Clear();

        public void SetVectorArray(int nameID, Vector4[] values) => m_Values[nameID] = (Vector4[])values.Clone();
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

        public static void DrawLine(Vector3 from, Vector3 to) { }

        public static void DrawSphere(Vector3 center, float radius) { }

        public static void DrawCube(Vector3 center, Vector3 size) { }

        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }

        public Matrix4x4 transform { get; set; }
    }
}

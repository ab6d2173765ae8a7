// Stand-ins for UnityEngine.Mesh, MeshFilter, Renderer, MeshRenderer, Material and Shader: they hold the
// values set on them (a mesh keeps its vertex data and can be combined) and draw nothing.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Mesh : Object
    {
        private Vector3[] m_Vertices = new Vector3[0];
        private Vector3[] m_Normals = new Vector3[0];
        private Color[] m_Colors = new Color[0];
        private int[] m_Triangles = new int[0];
        private Vector2[] m_UV = new Vector2[0];
        private Vector2[] m_UV2 = new Vector2[0];

        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = (Vector3[])value.Clone(); } }
        public Vector3[] normals { get { return (Vector3[])m_Normals.Clone(); } set { m_Normals = (Vector3[])value.Clone(); } }
        public Color[] colors { get { return (Color[])m_Colors.Clone(); } set { m_Colors = (Color[])value.Clone(); } }
        public Vector2[] uv { get { return (Vector2[])m_UV.Clone(); } set { m_UV = (Vector2[])value.Clone(); } }
        public Vector2[] uv2 { get { return (Vector2[])m_UV2.Clone(); } set { m_UV2 = (Vector2[])value.Clone(); } }

        /// <summary>Setting the triangles recalculates the bounds from the vertices they use, as in Unity.</summary>
        public int[] triangles
        {
            get { return (int[])m_Triangles.Clone(); }
            set
            {
                m_Triangles = (int[])value.Clone();
                RecalculateBounds();
            }
        }

        public Bounds bounds { get; set; }

        /// <summary>
        /// The submesh argument is ignored and every index comes back, while Unity returns only the
        /// indices of that submesh.
        /// </summary>
        public int[] GetIndices(int submesh) => triangles;

        /// <summary>
        /// Unity accepts UV channels 0 to 7, but any channel past 1 throws here.
        /// </summary>
        public void SetUVs(int channel, List<Vector2> uvs)
        {
            if (channel == 0) m_UV = uvs.ToArray();
            else if (channel == 1) m_UV2 = uvs.ToArray();
            else throw new ArgumentOutOfRangeException(nameof(channel), "The stand-in keeps UV channels 0 and 1.");
        }

        /// <summary>Joins the meshes into this one, each moved by its matrix, into a single submesh.</summary>
        public void CombineMeshes(CombineInstance[] combine)
        {
            List<Vector3> verts = new List<Vector3>(), norms = new List<Vector3>();
            List<Color> cols = new List<Color>();
            List<Vector2> uv0 = new List<Vector2>(), uv1 = new List<Vector2>();
            List<int> tris = new List<int>();
            bool anyNormals = false, anyColors = false, anyUv0 = false, anyUv1 = false;
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                anyNormals |= ci.mesh.m_Normals.Length > 0;
                anyColors |= ci.mesh.m_Colors.Length > 0;
                anyUv0 |= ci.mesh.m_UV.Length > 0;
                anyUv1 |= ci.mesh.m_UV2.Length > 0;
            }
            foreach (CombineInstance ci in combine)
            {
                Mesh m = ci.mesh;
                if (m == null) continue;
                int offset = verts.Count;
                for (int i = 0; i < m.m_Vertices.Length; i++)
                {
                    verts.Add(ci.transform.MultiplyPoint3x4(m.m_Vertices[i]));
                    if (anyNormals) norms.Add(i < m.m_Normals.Length ? ci.transform.MultiplyVector(m.m_Normals[i]).normalized : Vector3.zero);
                    if (anyColors) cols.Add(i < m.m_Colors.Length ? m.m_Colors[i] : Color.white);
                    if (anyUv0) uv0.Add(i < m.m_UV.Length ? m.m_UV[i] : Vector2.zero);
                    if (anyUv1) uv1.Add(i < m.m_UV2.Length ? m.m_UV2[i] : Vector2.zero);
                }
                foreach (int index in m.m_Triangles) tris.Add(index + offset);
            }
            m_Vertices = verts.ToArray();
            m_Normals = norms.ToArray();
            m_Colors = cols.ToArray();
            m_UV = uv0.ToArray();
            m_UV2 = uv1.ToArray();
            triangles = tris.ToArray();
        }

        private void RecalculateBounds()
        {
            if (m_Triangles.Length == 0)
            {
                bounds = new Bounds();
                return;
            }
            Bounds b = new Bounds(m_Vertices[m_Triangles[0]], Vector3.zero);
            foreach (int index in m_Triangles) b.Encapsulate(m_Vertices[index]);
            bounds = b;
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
        /// <summary>
        /// Reading mesh gives the shared mesh itself. Unity copies it for this filter on first
        /// read, so only here do edits made through mesh reach the shared one.
        /// </summary>
        public Mesh mesh { get { return sharedMesh; } set { sharedMesh = value; } }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; }
        /// <summary>
        /// As with MeshFilter.mesh, material and materials hand back the shared objects, while
        /// Unity gives this renderer its own copies on first read.
        /// </summary>
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
        public Material[] sharedMaterials { get; set; } = new Material[0];
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
    }

    public class MeshRenderer : Renderer { }

    public class Shader : Object
    {
        private static readonly List<string> s_PropertyNames = new List<string>();
        private static readonly Dictionary<int, object> s_Globals = new Dictionary<int, object>();
        private static readonly HashSet<string> s_Keywords = new HashSet<string>();

        /// <summary>
        /// Each call makes a new Shader of that name, even for an unknown name, while Unity returns
        /// null for a name it cannot find.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };

        public static int PropertyToID(string name)
        {
            int id = s_PropertyNames.IndexOf(name);
            if (id < 0)
            {
                id = s_PropertyNames.Count;
                s_PropertyNames.Add(name);
            }
            return id;
        }

        internal static string NameOfID(int nameID) => nameID >= 0 && nameID < s_PropertyNames.Count ? s_PropertyNames[nameID] : "#" + nameID;

        public static void SetGlobalVector(int nameID, Vector4 value) => s_Globals[nameID] = value;

        public static void SetGlobalVector(string name, Vector4 value) => SetGlobalVector(PropertyToID(name), value);

        public static void SetGlobalFloat(int nameID, float value) => s_Globals[nameID] = value;

        public static void EnableKeyword(string keyword) => s_Keywords.Add(keyword);

        public static void DisableKeyword(string keyword) => s_Keywords.Remove(keyword);
    }

    public class Material : Object
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader;
            m_Values = new Dictionary<string, object>(source.m_Values);
        }

        internal Material() { }

        public Shader shader { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        public void SetColor(string name, Color value) => m_Values[name] = value;
        public Color GetColor(string name) => m_Values.TryGetValue(name, out object v) ? (Color)v : Color.white;
        public void SetFloat(string name, float value) => m_Values[name] = value;
        public void SetFloat(int nameID, float value) => SetFloat(Shader.NameOfID(nameID), value);
        public void SetVector(int nameID, Vector4 value) => m_Values[Shader.NameOfID(nameID)] = value;
        public void SetTexture(string name, Texture value) => m_Values[name] = value;
        public Texture GetTexture(string name) => m_Values.TryGetValue(name, out object v) ? (Texture)v : null;
    }
}

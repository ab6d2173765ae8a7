// Stand-ins for UnityEngine.Mesh, MeshFilter, Renderer, MeshRenderer, Material and Shader: they hold the
// values set on them and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Mesh : Object { }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
        public Mesh mesh { get { return sharedMesh; } set { sharedMesh = value; } }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; }
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
        public Material[] sharedMaterials { get; set; } = new Material[0];
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
    }

    public class MeshRenderer : Renderer { }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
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
        public float GetFloat(string name) => m_Values.TryGetValue(name, out object v) ? (float)v : 0f;
        public void SetTexture(string name, Texture value) => m_Values[name] = value;
        public Texture GetTexture(string name) => m_Values.TryGetValue(name, out object v) ? (Texture)v : null;
    }
}

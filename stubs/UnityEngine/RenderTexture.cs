// Stand-in for UnityEngine.RenderTexture (and its format and filter enums): a texture that nothing
// renders into. RenderTexture.active holds the texture set on it.
namespace UnityEngine
{
    public enum RenderTextureFormat { ARGB32 = 0, ARGB2101010 = 8 }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
    }
}

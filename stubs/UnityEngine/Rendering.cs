// Stand-ins for UnityEngine.Rendering: command buffers that keep their name and record nothing, render
// target identifiers, and the enums the game names.
namespace UnityEngine.Rendering
{
    public enum CameraEvent { BeforeReflections = 21 }

    public enum BuiltinRenderTextureType { CameraTarget = 2, GBuffer0 = 10, GBuffer1 = 11, GBuffer2 = 12 }

    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }

    public enum ReflectionProbeTimeSlicingMode { AllFacesAtOnce, IndividualFaces, NoTimeSlicing }

    public enum GraphicsDeviceType { Null = 4 }

    public struct RenderTargetIdentifier
    {
        private readonly BuiltinRenderTextureType m_Type;
        private readonly int m_NameID;

        public RenderTargetIdentifier(BuiltinRenderTextureType type) { m_Type = type; m_NameID = -1; }

        /// <summary>
        /// Unity marks a property-name target with BuiltinRenderTextureType.PropertyName, while
        /// this stub leaves the type at 0; nothing in this stub reads either field.
        /// </summary>
        public RenderTargetIdentifier(int nameID) { m_Type = 0; m_NameID = nameID; }

        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) => new RenderTargetIdentifier(type);

        public static implicit operator RenderTargetIdentifier(int nameID) => new RenderTargetIdentifier(nameID);
    }

    public class CommandBuffer
    {
        public string name { get; set; } = "";

        public void Clear() { }

        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format) { }

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { }

        public void SetRenderTarget(RenderTargetIdentifier[] colors, RenderTargetIdentifier depth) { }

        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex, int shaderPass) { }

        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count,
            MaterialPropertyBlock properties) { }
    }
}

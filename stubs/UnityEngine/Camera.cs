// Stand-in for UnityEngine.Camera: it holds the values set on it and draws nothing. Camera.main is the
// first live, enabled camera tagged "MainCamera"; Render() draws nothing but sends the render messages.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public static CameraCallback onPreRender;

        private float? m_Aspect;
        private readonly List<(CameraEvent evt, CommandBuffer buffer)> m_CommandBuffers = new List<(CameraEvent, CommandBuffer)>();

        internal float m_NearClipPlane = 0.3f;

        public static Camera main
        {
            get
            {
                foreach (Object o in Engine.FindAll(typeof(Camera), false))
                {
                    Camera c = (Camera)o;
                    if (c.enabled && c.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public float fieldOfView { get; set; } = 60f;

        public float farClipPlane { get; set; } = 1000f;

        public float aspect
        {
            get { return m_Aspect ?? (float)Screen.width / Screen.height; }
            set { m_Aspect = value; }
        }

        public RenderTexture targetTexture { get; set; }

        public float[] layerCullDistances { get; set; } = new float[32];

        public bool layerCullSpherical { get; set; }

        public void SetReplacementShader(Shader shader, string replacementTag) { }

        /// <summary>Draws nothing; the camera's scripts get OnPreRender and OnPostRender around it, as in Unity.</summary>
        public void Render()
        {
            onPreRender?.Invoke(this);
            Engine.SendMessage(gameObject, "OnPreRender");
            Engine.SendMessage(gameObject, "OnPostRender");
        }

        /// <summary>The render step of a frame (called by the engine loop after LateUpdate): every live, enabled camera renders.</summary>
        public static void RenderAll()
        {
            foreach (Object o in Engine.FindAll(typeof(Camera), false))
                if (((Camera)o).enabled) ((Camera)o).Render();
        }

        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) => m_CommandBuffers.Add((evt, buffer));

        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) => m_CommandBuffers.Remove((evt, buffer));
    }
}

// Stand-ins for UnityEngine.Light, ReflectionProbe and DynamicGI: they hold the values set on them and
// light nothing.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Light : Behaviour
    {
        public float intensity { get; set; } = 1f;
    }

    public class ReflectionProbe : Behaviour
    {
        public int cullingMask { get; set; } = -1;

        public ReflectionProbeTimeSlicingMode timeSlicingMode { get; set; }
    }

    public static class DynamicGI
    {
        public static void SetEmissive(Renderer renderer, Color color) { }
    }
}

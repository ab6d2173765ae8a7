// Stand-in for the Unity Post-Processing Stack v2 (UnityEngine.Rendering.PostProcessing): layers, volumes,
// profiles and effect settings that hold their values and process nothing.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    /// <summary>A setting of an effect: its value, and whether the profile overrides it.</summary>
    public class ParameterOverride<T>
    {
        public T value;
        public bool overrideState;

        public void Override(T x)
        {
            overrideState = true;
            value = x;
        }
    }

    public sealed class BoolParameter : ParameterOverride<bool> { }

    public sealed class FloatParameter : ParameterOverride<float> { }

    public class PostProcessEffectSettings : Object
    {
        public bool active = true;
        public BoolParameter enabled = new BoolParameter();
    }

    public sealed class AutoExposure : PostProcessEffectSettings
    {
        public FloatParameter keyValue = new FloatParameter { value = 1f };
    }

    public sealed class ColorGrading : PostProcessEffectSettings
    {
        public FloatParameter postExposure = new FloatParameter();
    }

    public sealed class Vignette : PostProcessEffectSettings { }

    public sealed class Bloom : PostProcessEffectSettings { }

    public sealed class PostProcessProfile : Object
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();

        /// <summary>Finds the profile's settings of type T; outSetting stays null when the profile has none.</summary>
        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings
        {
            foreach (PostProcessEffectSettings s in settings)
                if (s is T t)
                {
                    outSetting = t;
                    return true;
                }
            outSetting = null;
            return false;
        }
    }

    public sealed class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile profile;
    }

    public sealed class PostProcessLayer : MonoBehaviour
    {
        public enum Antialiasing { None, FastApproximateAntialiasing, SubpixelMorphologicalAntialiasing, TemporalAntialiasing }

        public Antialiasing antialiasingMode;
    }
}

// Post-Processing Stack v1: the game only imports the namespace.
namespace UnityEngine.PostProcessing
{
    internal static class RenderStubsNamespace { }
}

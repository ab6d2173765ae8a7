// Stand-ins for UnityEngine.QualitySettings (with its enums) and SystemInfo: the settings are plain values
// that keep what is set; nothing renders with them.
using System;

namespace UnityEngine
{
    public enum AnisotropicFiltering { Disable, Enable, ForceEnable }

    public enum ShadowQuality { Disable, HardOnly, All }

    public enum ShadowResolution { Low, Medium, High, VeryHigh }

    public enum ShadowProjection { CloseFit, StableFit }

    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }

    public static class QualitySettings
    {
        private static int s_Level = 3;

        public static int vSyncCount { get; set; } = 1;
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        public static int masterTextureLimit { get; set; }
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static ShadowResolution shadowResolution { get; set; } = ShadowResolution.Medium;
        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;
        public static int shadowCascades { get; set; } = 2;
        public static float shadowDistance { get; set; } = 150f;
        public static float lodBias { get; set; } = 1f;
        public static int pixelLightCount { get; set; } = 4;
        public static int antiAliasing { get; set; }
        public static BlendWeights blendWeights { get; set; } = BlendWeights.TwoBones;

        public static string[] names { get; } = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };

        public static int GetQualityLevel() => s_Level;

        /// <summary>
        /// Only the index is stored: unlike Unity, which applies the chosen level's shadow,
        /// filtering and other settings, the properties above keep their values.
        /// </summary>
        public static void SetQualityLevel(int index) => s_Level = index;
    }

    public static class SystemInfo
    {
        public static string deviceName => Environment.MachineName;

        /// <summary>No graphics device: the stand-in draws nothing.</summary>
        public static Rendering.GraphicsDeviceType graphicsDeviceType => Rendering.GraphicsDeviceType.Null;

        /// <summary>A stable identifier of this machine and user.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }
}

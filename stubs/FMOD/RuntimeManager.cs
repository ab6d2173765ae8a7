// Stand-in for FMOD for Unity's RuntimeManager and the Studio VCA handle. No sound is played: a VCA
// found by its path keeps the volume set on it, for every handle to the same path.
using System.Collections.Generic;

namespace FMOD
{
    public enum RESULT
    {
        OK = 0,
        ERR_INVALID_HANDLE = 30
    }
}

namespace FMOD.Studio
{
    public struct VCA
    {
        internal string m_Path;

        public FMOD.RESULT setVolume(float volume)
        {
            if (m_Path == null) return FMOD.RESULT.ERR_INVALID_HANDLE;
            FMODUnity.RuntimeManager.s_Volumes[m_Path] = volume;
            return FMOD.RESULT.OK;
        }

        public FMOD.RESULT getVolume(out float volume)
        {
            volume = 0f;
            if (m_Path == null) return FMOD.RESULT.ERR_INVALID_HANDLE;
            volume = FMODUnity.RuntimeManager.s_Volumes.TryGetValue(m_Path, out float v) ? v : 1f;
            return FMOD.RESULT.OK;
        }
    }
}

namespace FMODUnity
{
    public static class RuntimeManager
    {
        internal static readonly Dictionary<string, float> s_Volumes = new Dictionary<string, float>();

        public static FMOD.Studio.VCA GetVCA(string path) => new FMOD.Studio.VCA { m_Path = path };

        /// <summary>Forgets every volume (a fresh engine).</summary>
        public static void Reset() => s_Volumes.Clear();
    }
}

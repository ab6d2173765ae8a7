// Stand-in for FMOD for Unity's StudioEventEmitter and StudioParameterTrigger. No sound is played:
// the emitter keeps the parameters set on it (readable with GetParameter) and plays while its
// object is active, as an emitter set to play on enable does.
using System.Collections.Generic;
using UnityEngine;

namespace FMODUnity
{
    public class StudioEventEmitter : MonoBehaviour
    {
        private readonly Dictionary<string, float> m_Parameters = new Dictionary<string, float>();
        private bool m_Playing;

        public void SetParameter(string name, float value, bool ignoreseekspeed = false) => m_Parameters[name] = value;

        /// <summary>The last value set on a parameter (0 if never set).</summary>
        public float GetParameter(string name) => m_Parameters.TryGetValue(name, out float v) ? v : 0f;

        public void Play() => m_Playing = true;

        public void Stop() => m_Playing = false;

        public bool IsPlaying() => m_Playing;

        private void OnEnable() => Play();

        private void OnDisable() => Stop();
    }

    public class StudioParameterTrigger : MonoBehaviour
    {
    }
}

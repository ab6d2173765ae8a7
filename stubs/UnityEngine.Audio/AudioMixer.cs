// Stand-in for UnityEngine.Audio.AudioMixer. The game only imports the namespace; this type makes the
// namespace exist for those imports.
namespace UnityEngine.Audio
{
    public class AudioMixer : Object { }
}

// Stand-in for UnityEngine.AudioSource. No sound is output: Play marks the source as playing.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        internal bool Playing { get; private set; }

        public void Play() => Playing = true;
    }
}

// Stand-in for UnityEngine.Animator. Nothing is animated: the animator holds its speed, the state last
// played and the triggers set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        internal readonly HashSet<int> m_Triggers = new HashSet<int>();

        public float speed { get; set; } = 1f;

        internal string PlayingState { get; private set; }

        internal float PlayingTime { get; private set; }

        // FNV-1a over the UTF-16 code units: the same name always gives the same id.
        public static int StringToHash(string name)
        {
            unchecked
            {
                uint hash = 2166136261;
                foreach (char ch in name)
                {
                    hash ^= ch;
                    hash *= 16777619;
                }
                return (int)hash;
            }
        }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            PlayingState = stateName;
            PlayingTime = normalizedTime;
        }

        public void SetTrigger(int id) => m_Triggers.Add(id);
    }
}

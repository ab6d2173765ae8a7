// Scene 3 (the level): the world objects the code looks up there.
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void BuildLevelObjects()
        {
        }
    }
}

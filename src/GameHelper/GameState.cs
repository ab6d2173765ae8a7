/*
 * Holds three global state flags that any code may read or set; all of them start false.
 */
using UnityEngine;

namespace GameHelper
{
    public static class GameState
    {
        public static bool gameState_InLevel = false;
        public static bool gameState_Pause;
        public static bool gameState_MenuMain;
    }
}

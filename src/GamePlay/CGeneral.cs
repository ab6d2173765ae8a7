/*
 * Serializable settings that hold the starting capital and reputation.
 */
using UnityEngine;

namespace GamePlay
{
    [System.Serializable]
    public class CGeneral
    {
        // PROPERTIES //
        public int CapitalAtStart;
        public int ReputationAtStart;
    }
}

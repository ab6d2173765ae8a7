/*
 * Holds one level record: the level number, the reputation at which it becomes available, and caps
 * on trucks, trailers and employees; the constructor only copies its arguments into public fields.
 */
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Level
    * */
    public class Level
    {
        public int id;                      // Database ID

        public int level;                   // Level

        public int availableAtReputation;   // At which reputation is this level available?

        public int maxAllowedTrucks;        // Default = 1
        public int maxAllowedTrailer;       // Default = 1
        public int maxAllowedEmployees;     // Default = 0

        /*
        *   Constructor
        * */
        public Level(int id, int level, int availableAtReputation, int maxAllowedTrucks, int maxAllowedTrailer, int maxAllowedEmployees)
        {
            // No checks happen here, so negative or out-of-order values pass unchanged into the
            // fields.
            this.id = id;                                       // Database ID

            this.level = level;

            this.availableAtReputation = availableAtReputation;

            this.maxAllowedTrucks = maxAllowedTrucks;
            this.maxAllowedTrailer = maxAllowedTrailer;
            this.maxAllowedEmployees = maxAllowedEmployees;
        }
    }
}

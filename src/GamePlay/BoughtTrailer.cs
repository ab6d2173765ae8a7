/**************************************************
*
*   Logistics Error
*
***************************************************
* GamePlay_BoughtTrailer.cs
*/


using UnityEngine;

using GameHelper;
using GameHelper.Economy;

namespace GamePlay
{
    /// <summary>
    /// Holds a purchased trailer's saved transform values and its scene objects. The three lookup
    /// methods chain: trailer index, then the truck pulling it, then that truck's driver, all in
    /// Base.Profiles lists.
    /// </summary>
    public class BoughtTrailer
    {
        public Trailer trailer;
        public float damageInPercent;

        public int quadX;
        public int quadZ;
        public float posX;
        public float posY;
        public float posZ;
        public float rotX;
        public float rotY;
        public float rotZ;

        public float posX_DrawbarDrawbar;
        public float posY_DrawbarDrawbar;
        public float posZ_DrawbarDrawbar;
        public float rotX_DrawbarDrawbar;
        public float rotY_DrawbarDrawbar;
        public float rotZ_DrawbarDrawbar;

        public float posX_DrawbarFrontaxle;
        public float posY_DrawbarFrontaxle;
        public float posZ_DrawbarFrontaxle;
        public float rotX_DrawbarFrontaxle;
        public float rotY_DrawbarFrontaxle;
        public float rotZ_DrawbarFrontaxle;

        public GameObject drawBar;
        public GameObject drawBarDrawbar;
        public GameObject drawBarFrontaxle;

        public float support_currentMoveDistance;

        public TrailerSupportsState trailerSupportsState;

        public BoughtTrailer(Trailer trailer)
        {
            this.trailer = trailer;
        }

        /// <summary>
        /// Finds this trailer in Base.Profiles.listBoughtTrailer by comparing drawBar GameObjects,
        /// not the BoughtTrailer objects themselves. It returns the first match, or -1 when no
        /// entry matches.
        /// </summary>
        public int getBoughtTrailerIndex()
        {
            for (int i = 0; i < (Base.Profiles.listBoughtTrailer.Count); i++)
            {
                BoughtTrailer tempBoughtTrailer = Base.Profiles.listBoughtTrailer[i];

                if (tempBoughtTrailer.drawBar == drawBar)
                    return i;
            }

            return -1;
        }   // public int getBoughtTrailerIndex()

        /// <summary>
        /// A linear scan that returns the first truck in Base.Profiles.listBoughtTrucks whose
        /// currentBoughtTrailerIndex equals this trailer's index. It returns -1 when no truck
        /// matches.
        /// </summary>
        public int getAttachedTruckIndex()
        {
            int boughtTrailerIndex = getBoughtTrailerIndex();

            for (int i = 0; i < (Base.Profiles.listBoughtTrucks.Count); i++)
            {
                BoughtTruck tempBoughtTruck = Base.Profiles.listBoughtTrucks[i];

                if (tempBoughtTruck.currentBoughtTrailerIndex == boughtTrailerIndex)
                    return i;
            }

            return -1;
        }   // public int getAttachedTruckIndex()

        /// <summary>
        /// Built on getAttachedTruckIndex. If no truck holds this trailer, it returns -1 without
        /// scanning the drivers. Otherwise it returns the first entry of Base.Profiles.listDrivers
        /// whose currentBoughtTruckIndex equals that truck's index, or -1 if none does.
        /// </summary>
        public int getEmployeeIndex()
        {
            int boughtTruckIndex = getAttachedTruckIndex();

            if (boughtTruckIndex != -1)
            {
                for (int i = 0; i < (Base.Profiles.listDrivers.Count); i++)
                {
                    Driver tempDriver = Base.Profiles.listDrivers[i];

                    if (tempDriver.currentBoughtTruckIndex == boughtTruckIndex)
                        return i;
                }
            }

            return -1;
        }   // public int getEmployeeIndex()
    }   // public class BoughtTrailer
}

/*
 * Serializable settings for spawning vehicles: global radii, a destroy height, minimum sub-lane
 * length and point count, and a spawn cycle, plus per-vehicle-type entries that each hold a
 * prefab, a count, a container object and a list of month, day and hour windows with their own
 * counts.
 */
using System;
using GameHelper;
using UnityEngine;
using VacuumShaders.TerrainToMesh;

namespace TrafficAI
{
    /**
     * Data structure for spawning
     */
    [Serializable]
    public class Spawning
    {
        public float innerCircleRadius;
        public float outerCircleRadius;
        public float precisionCircleRadius;
        public float DestroyAtHeight;
        public float minSubLaneLength;
        public int minSubLanePointCount;
        public float spawnCycle;
        /// <summary>
        /// HideInInspector keeps this value out of the Unity inspector, but as a public field of a
        /// serializable class it is still serialized.
        /// </summary>
        [HideInInspector] public float currentSpawnCycle;
        public SpawningData[] spawningData;
    }

    [Serializable]
    public class SpawningData
    {
        public string Desc;
        public GameObject AIVehicle;
        public GameHelper.VehicleType vehicleType;
        public int numVehicles;
        public float spawnHeightOffset;
        public GameObject vehicleContainer;
        public SpawningTime[] spawningTime;
        [HideInInspector] public int containerChildCount;
    }

    [Serializable]
    public class SpawningTime
    {
        public string Desc;
        public int numVehicles;
        public int month_from;
        public int month_to;
        public int day_from;
        public int day_to;
        public int hour_from;
        public int hour_to;
        public bool useHoursOnly;
    }
}

/*
 * Spawns one randomly chosen prefab entry as a child of this object, but only when no bought truck
 * or trailer is within 20 units at startup. Start measures those distances. StartSpawnObject then
 * picks an entry from spawnObjects, and SpawnObject instantiates it and applies its base and
 * randomized local transform. In TimedDelay mode the coroutine restarts itself after each spawn,
 * so a new random entry is chosen and spawned after every random delay; in WakeUp mode one object
 * is spawned. Entries with active despawn settings are destroyed after a random lifetime by a
 * separate coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace obtenia.SuperSpawner
{

    /// <summary>
    /// Optional random range applied per axis. min and max bound each component independently, and
    /// nothing is applied unless useRandom is set.
    /// </summary>
    [System.Serializable]
    public class RandomSettings
    {
        public bool useRandom;
        public Vector3 min;
        public Vector3 max;
    }

    /// <summary>
    /// Lifetime range in seconds for a spawned object; when active, the object is destroyed after a
    /// random time between min and max.
    /// </summary>
    [System.Serializable]
    public class DespawnTimeSettings
    {
        public bool active;
        public float min;
        public float max;
    }

    /// <summary>
    /// One spawnable entry: the prefab, the local transform it gets under the spawner, and the
    /// random adjustments layered on top of that transform.
    /// </summary>
    [System.Serializable]
    public class SuperSpawnerObject
    {
        public string name;
        public GameObject prefab;

        [Header("Transform")]
        public Vector3 localPosition;
        public Vector3 localRotation;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public RandomSettings randomOffset;
        public RandomSettings randomRotation;
        public RandomSettings randomScale;

        public DespawnTimeSettings despawnTimeSettings;
    }

    /// <summary>
    /// Bounds, in seconds, of the random wait before each spawn in TimedDelay mode.
    /// </summary>
    [System.Serializable]
    public class TimedDelaySettings
    {
        public float spawnDelayMinSeconds;
        public float spawnDelayMaxSeconds;
    }

    public class SuperSpawner : MonoBehaviour
    {
        public enum SpawnType
        {
            WakeUp,
            TimedDelay
        };

        public SpawnType spawnType = SpawnType.WakeUp;
        public TimedDelaySettings timedDelaySettings;
        public SuperSpawnerObject[] spawnObjects;

        private SuperSpawnerObject currentSpawnObject;

        // Use this for initialization
        void Start()
        {
            // Smallest distance to any bought truck or trailer. It starts at 0 and is first set
            // from truck 0, so with no bought trucks it stays 0 and nothing spawns, because the
            // trailer loop can only lower it.
            float closesteSpawnDistance = 0;

            int numTrucksBought = GameHelper.Base.Profiles.listBoughtTrucks.Count;

            for (int j = 0; j < numTrucksBought; j++)
            {
                float distance = 0;
                GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[j];
                // A truck without a live object is measured at its stored position instead.
                if (boughtTruck.goTruck != null)
                    distance = (gameObject.transform.position - boughtTruck.goTruck.transform.position).magnitude;
                else
                    distance = (gameObject.transform.position - new Vector3(boughtTruck.posX, boughtTruck.posY, boughtTruck.posZ)).magnitude;

                if (j == 0)
                    closesteSpawnDistance = distance;
                else if (distance < closesteSpawnDistance)
                    closesteSpawnDistance = distance;
            }

            int numTrailersBought = GameHelper.Base.Profiles.listBoughtTrailer.Count;
            for (int j = 0; j < numTrailersBought; j++)
            {
                float distance = 0;
                GamePlay.BoughtTrailer boughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[j];
                if (boughtTrailer.drawBar != null)
                {
                    distance = (gameObject.transform.position - boughtTrailer.drawBar.transform.position).magnitude;
                }
                else
                {
                    distance = (gameObject.transform.position - new Vector3(boughtTrailer.posX, boughtTrailer.posY, boughtTrailer.posZ)).magnitude;
                }
                // Example: trucks at 35 and 18 give 18, and a trailer at 12 lowers that to 12.
                // Since 12 is not above 20, no spawning starts.
                if (distance < closesteSpawnDistance)
                    closesteSpawnDistance = distance;
            }

            if (closesteSpawnDistance > 20)
                StartCoroutine(StartSpawnObject());
        }

        IEnumerator StartSpawnObject()
        {
            SetRandomSpawnObject();

            // Null when no entry has ever been chosen, which happens when spawnObjects is empty.
            if (currentSpawnObject == null)
                yield break;

            if (spawnType == SpawnType.WakeUp)
                SpawnObject();
            else if (spawnType == SpawnType.TimedDelay)
            {
                yield return new WaitForSeconds(Random.Range(timedDelaySettings.spawnDelayMinSeconds, timedDelaySettings.spawnDelayMaxSeconds));
                SpawnObject();
                // Restarting picks a fresh random entry and waits again, so spawning repeats for
                // as long as this component's coroutines keep running.
                StartCoroutine(StartSpawnObject());
            }
            yield return null;
        }

        private void SpawnObject()
        {
            if (currentSpawnObject.prefab == null)
                return;

            Transform spawnedObject = Instantiate(currentSpawnObject.prefab).transform;
            // Parenting with worldPositionStays set to false makes the values assigned below
            // relative to the spawner.
            spawnedObject.SetParent(this.transform, false);

            spawnedObject.localPosition = currentSpawnObject.localPosition;
            spawnedObject.localRotation = Quaternion.Euler(currentSpawnObject.localRotation);
            spawnedObject.localScale = currentSpawnObject.localScale;

            if (currentSpawnObject.randomOffset.useRandom)
                spawnedObject.localPosition = spawnedObject.localPosition + RandomVector(currentSpawnObject.randomOffset.min, currentSpawnObject.randomOffset.max);

            if (currentSpawnObject.randomRotation.useRandom)
                spawnedObject.localRotation *= Quaternion.Euler(RandomVector(currentSpawnObject.randomRotation.min, currentSpawnObject.randomRotation.max));

            if (currentSpawnObject.randomScale.useRandom)
                spawnedObject.localScale = RandomVector(currentSpawnObject.randomScale.min, currentSpawnObject.randomScale.max);

            if (currentSpawnObject.despawnTimeSettings.active)
                StartCoroutine(StartDespawnObject(spawnedObject.gameObject, currentSpawnObject.despawnTimeSettings));
        }

        IEnumerator StartDespawnObject(GameObject go, DespawnTimeSettings despawnTimeSettings)
        {
            // The countdown runs as a coroutine on this spawner, so it stops if the spawner is
            // disabled or destroyed before it ends.
            yield return new WaitForSeconds(Random.Range(despawnTimeSettings.min, despawnTimeSettings.max));
            Object.Destroy(go);
        }

        private void SetRandomSpawnObject()
        {
            if (spawnObjects.Length == 0)
                return;

            // Integer Random.Range excludes the upper bound, so the index runs from 0 to Length -
            // 1.
            currentSpawnObject = spawnObjects[Random.Range(0, spawnObjects.Length)];
        }

        private Vector3 RandomVector(Vector3 min, Vector3 max)
        {
            // Float Random.Range includes both ends, and each axis is drawn separately.
            return new Vector3(Random.Range(min.x, max.x), Random.Range(min.y, max.y), Random.Range(min.z, max.z));
        }
    }
}

// Scene 3, the delivery part: the new-day watch on the sky dome's clock, and a gas station and a repair shop
// on the road ahead of the first headquarters (quad 6,5). They stand in their quad as the company triggers
// do: placed relative to the streamed quad and moved with the world when the quad changes.
using GameHelper;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void BuildLevelDelivery()
        {
            GameObject.Find("SkyDome").AddComponent<Script_getNewDay>();
            Place(Zone<Script_GasStationTrigger>("GasStation"), 6, 5, new Vector3(300f, 0f, 400f));
            Place(Zone<Script_RepairShopTrigger>("RepairShop"), 6, 5, new Vector3(300f, 0f, 480f));
        }

        private static GameObject Zone<T>(string name) where T : MonoBehaviour
        {
            GameObject go = new GameObject(name);
            Assets.TriggerZone(go, new Vector3(20f, 6f, 20f), false);
            go.AddComponent<T>();
            return go;
        }

        private static void Place(GameObject go, int quadX, int quadZ, Vector3 position)
        {
            Script_StreamingHandler streaming = Base.script_StreamingHandler;
            go.transform.position = new Vector3((quadX - streaming.currentQuadX) * streaming.quadSizeX + position.x + streaming.contentOffsetX,
                position.y, (quadZ - streaming.currentQuadZ) * streaming.quadSizeZ + position.z + streaming.contentOffsetZ);
            streaming.addDynamicObj(go);
        }
    }
}

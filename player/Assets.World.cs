// The world's assets: the streaming handler (quads of 1200 x 1200 around the origin, completeStreaming's
// tile coroutines beside it, no control object before a level is loaded), the streamed tile pieces
// (Resources "quad_X_Z/N") and the navigation tiles ("_NaviPrefabs/navi_quad_X_Z"). The Resources folder
// holds a piece for every path the tile coroutines of completeStreaming name (read from the game library's
// string literals) and a navigation tile for every tile that has a coroutine: blank placeholders, but for
// the two crossings of the road graph near the first headquarters (one with traffic lights, one give-way).
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Player
{
    public static partial class Assets
    {
        static partial void RegisterWorld()
        {
            Shapes["StreamingHandler"] = go =>
            {
                go.AddComponent<completeStreaming>();
                Script_StreamingHandler streaming = go.GetComponent<Script_StreamingHandler>();
                streaming.quadSizeX = streaming.quadSizeZ = 1200;
                streaming.contentOffsetX = streaming.contentOffsetZ = -600;
                streaming.bufferSizeX = streaming.bufferSizeZ = 20;
            };
            using (FileStream file = File.OpenRead(GameAssembly.Location))
            using (PEReader pe = new PEReader(file))
            {
                MetadataReader md = pe.GetMetadataReader();
                for (UserStringHandle h = MetadataTokens.UserStringHandle(1); !h.IsNil; h = md.GetNextHandle(h))
                {
                    string path = md.GetUserString(h);
                    if (Regex.IsMatch(path, @"^quad_-?\d+_-?\d+/\d+$")) ResourcePrefabs[path] = () => new GameObject(path);
                }
            }
            ResourcePrefabs["quad_6_5/8"] = () => Crossing("quad_6_5/8", new Vector3(300f, 0f, 500f), true);
            ResourcePrefabs["quad_6_4/7"] = () => Crossing("quad_6_4/7", new Vector3(300f, 0f, 1090f), false);
            foreach (MethodInfo m in typeof(completeStreaming).GetMethods().Where(m => m.Name.StartsWith("loadQuad_")))
            {
                string path = "_NaviPrefabs/navi_quad_" + m.Name.Substring("loadQuad_".Length).Replace('n', '-');
                ResourcePrefabs[path] = () => new GameObject(path);
            }
        }

        // A crossing of the road graph at one of its knots (the piece is laid out from the tile's corner): a
        // trigger over the last 80 m of each of the four lanes that come in there (from the east, west, north and
        // south; each lane 2 m to the right of the road's centre line) up to its hold line 10 m out, and a street
        // light. With lights, the east-west and the north-south approaches take turns at green (22 s cycle);
        // without, the north and south approaches give way to the east-west road.
        private static GameObject Crossing(string name, Vector3 knot, bool lights)
        {
            GameObject go = new GameObject(name);
            go.transform.position = knot;
            Vector3[] from = { Vector3.right, Vector3.left, Vector3.forward, Vector3.back };
            GameObject[] approaches = new GameObject[4];
            for (int i = 0; i < 4; i++)
            {
                approaches[i] = Child(go.transform, "Approach" + i).gameObject;
                Vector3 lane = Vector3.Cross(Vector3.up, -from[i]) * 2f;
                approaches[i].transform.localPosition = from[i] * 50f + lane;
                approaches[i].transform.localRotation = Quaternion.LookRotation(-from[i]);
                BoxCollider box = approaches[i].AddComponent<BoxCollider>();
                box.isTrigger = true;
                box.size = new Vector3(4f, 4f, 80f);
                Transform holdLine = Child(go.transform, "HoldLine" + i);
                holdLine.localPosition = from[i] * 10f + lane;
                if (lights) approaches[i].AddComponent<Script_TrafficAI_TrafficLight_Trigger>().holdLine = holdLine.gameObject;
                else approaches[i].AddComponent<Script_TrafficAI_RightOfWay_Trigger>().holdLine = holdLine.gameObject;
            }
            if (lights)
            {
                go.AddComponent<Script_TrafficAI_TrafficLightHandler>().trafficLightDirections = new TrafficLights.TrafficLightDirections
                {
                    Desc = "east-west, north-south",
                    listTrafficDirections = new[]
                    {
                        Direction(go, "EastWest", 1f, 11f, approaches[0], approaches[1]),
                        Direction(go, "NorthSouth", 12f, 0f, approaches[2], approaches[3]),
                    },
                };
            }
            else
            {
                Script_TrafficAI_RightOfWay_Trigger[] road = { approaches[0].GetComponent<Script_TrafficAI_RightOfWay_Trigger>(), approaches[1].GetComponent<Script_TrafficAI_RightOfWay_Trigger>() };
                road[0].listRightOfWayTrigger_Targets = road[1].listRightOfWayTrigger_Targets = new Script_TrafficAI_RightOfWay_Trigger[0];
                approaches[2].GetComponent<Script_TrafficAI_RightOfWay_Trigger>().listRightOfWayTrigger_Targets = road;
                approaches[3].GetComponent<Script_TrafficAI_RightOfWay_Trigger>().listRightOfWayTrigger_Targets = road;
            }
            GameObject lamp = Child(go.transform, "StreetLight").gameObject;
            lamp.AddComponent<Light>();
            lamp.AddComponent<Script_LightIntensityChanger_AddLightToList>().lightType = GameHelper.LightType.StreetLight;
            return go;
        }

        private static TrafficLights.TrafficDirection Direction(GameObject crossing, string name, float wait, float red, params GameObject[] triggers)
            => new TrafficLights.TrafficDirection
            {
                Desc = name,
                trafficDirectionType = TrafficLights.TrafficDirectionType.TwoLight,
                initialWaitingTime = wait,
                greenTime = 10f,
                redTime = red,
                greenLight = Child(crossing.transform, name + "Green").gameObject,
                redLight = Child(crossing.transform, name + "Red").gameObject,
                listTrigger = triggers,
            };
    }
}

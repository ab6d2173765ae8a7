// Scene 3, the world's objects: the sky dome with its clock, the traffic handler with the lanes and the
// pool of traffic vehicles, the navigation (A*) handler and the simulation of the hired drivers.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameHelper;
using TrafficAI;
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void BuildLevelWorld()
        {
            GameObject sky = new GameObject("SkyDome");
            TOD_Sky tod = sky.AddComponent<TOD_Sky>();
            sky.AddComponent<TOD_Time>();
            sky.AddComponent<Script_registerSkyDome>();

            Script_TrafficAIHandler traffic = new GameObject("TrafficAIHandler").AddComponent<Script_TrafficAIHandler>();
            traffic.tod_Sky = tod;
            traffic.Spawning = new Spawning
            {
                innerCircleRadius = 150f,
                outerCircleRadius = 600f,
                precisionCircleRadius = 50f,
                DestroyAtHeight = -100f,
                minSubLaneLength = 50f,
                minSubLanePointCount = 3,
                spawnCycle = 1f,
                spawningData = new[]
                {
                    new SpawningData
                    {
                        Desc = "Cars",
                        AIVehicle = TrafficCar(),
                        vehicleType = VehicleType.Car,
                        numVehicles = 4,
                        spawnHeightOffset = 0.5f,
                        vehicleContainer = new GameObject("AIVehicles"),
                        spawningTime = new SpawningTime[0],
                    },
                },
            };
            BuildLanes(traffic);

            Script_AStarHandler aStar = new GameObject("AStarHandler").AddComponent<Script_AStarHandler>();
            aStar.mat_NaviPart1 = aStar.mat_NaviPart2 = Resources.Load<Material>("Navi/Route");
            aStar.mat_WorldmapPart1 = aStar.mat_WorldmapPart2 = Resources.Load<Material>("Worldmap/Route");
            aStar.minDistance = 100f;

            new GameObject("EcoSimulation").AddComponent<Script_EcoSimulation>().averageSpeedInMetersPerSecond = 20f;
        }

        // The traffic lanes as the editor serialized them: one straight lane along each edge of the
        // navigation graph (data/knots.dat, whose knots are the ends of the lanes), kept by the tile of its
        // first knot with its points local to that tile; the tiles around the graph are empty.
        private static void BuildLanes(Script_TrafficAIHandler traffic)
        {
            List<Vector3> knots = new List<Vector3>();
            List<(int, int)> edges = new List<(int, int)>();
            using (BinaryReader b = new BinaryReader(File.OpenRead(Path.Combine(Application.dataPath, "knots.dat"))))
            {
                int count = int.Parse(b.ReadString());
                for (int i = 0; i < count; i++) knots.Add(new Vector3(float.Parse(b.ReadString()), float.Parse(b.ReadString()), float.Parse(b.ReadString())));
                for (int i = 0; i < count; i++)
                    for (int n = int.Parse(b.ReadString()); n > 0; n--)
                    {
                        int j = int.Parse(b.ReadString());
                        if (j >= 0) edges.Add((i, j));
                    }
            }
            int Tile(float v) => Mathf.FloorToInt((v + 600f) / 1200f);
            int minX = knots.Min(k => Tile(k.x)) - 1, minZ = knots.Min(k => Tile(k.z)) - 1;
            int sizeX = knots.Max(k => Tile(k.x)) + 2 - minX, sizeZ = knots.Max(k => Tile(k.z)) + 2 - minZ;
            traffic.ArrayOffsetX = -minX;
            traffic.ArrayOffsetZ = -minZ;
            traffic.trafficAIQuadData = Enumerable.Range(0, sizeX)
                .Select(x => new MasterArray { zIndex = Enumerable.Range(0, sizeZ).Select(z => new TrafficAIQuadData()).ToArray() }).ToArray();
            foreach ((int a, int b) in edges)
            {
                int qx = Tile(knots[a].x), qz = Tile(knots[a].z);
                Vector3 tile = new Vector3(qx * 1200f, 0f, qz * 1200f);
                Vector3 from = knots[a] - tile, to = knots[b] - tile, handle = (to - from) / 3f;
                TrafficAIQuadData quad = traffic.trafficAIQuadData[qx - minX].zIndex[qz - minZ];
                quad.listLaneMarker.Add(new LaneMarker { posX = from.x, posY = from.y, posZ = from.z, bezierPosX = from.x + handle.x, bezierPosY = from.y, bezierPosZ = from.z + handle.z });
                quad.listLaneMarker.Add(new LaneMarker { posX = to.x, posY = to.y, posZ = to.z, bezierPosX = to.x + handle.x, bezierPosY = to.y, bezierPosZ = to.z + handle.z });
                LaneConnection lane = new LaneConnection { name = "lane_" + a + "_" + b, numSubPoints = 3, LaneMarkerIndex1 = quad.listLaneMarker.Count - 2, LaneMarkerIndex2 = quad.listLaneMarker.Count - 1 };
                SubLaneConnection sub = new SubLaneConnection { indexX = qx, indexZ = qz, Speed = 50 };
                sub.vehicleType[(int)VehicleType.Car] = true;
                lane.listSubLaneConnection.Add(sub);
                quad.listLaneConnection.Add(lane);
            }
            foreach (TrafficAIQuadData quad in traffic.trafficAIQuadData.SelectMany(m => m.zIndex))
            {
                quad.calculateBezierPointsForEachLaneConnection();
                quad.calculatePointsForEachSubLaneConnection(0, 0, 1200, 1200);
            }
            traffic.getNextSubLanesForAllSubLanes();
        }

        // A traffic car: the AI controller on a rigidbody with its centre of gravity, target reacher and licence
        // plates, two axles of wheel colliders, a body collider that
        // the traffic-light and right-of-way triggers see, and one lamp in each group of lights.
        private static GameObject TrafficCar()
        {
            return Engine.BuildAsset(() =>
            {
                GameObject go = new GameObject("AIVehicle_Car");
                go.AddComponent<Rigidbody>();
                Script_AICarController car = go.AddComponent<Script_AICarController>();
                car.CoG = Part(go, "CoG").gameObject;
                car.targetPointReacher = Part(go, "TargetPointReacher");
                car.text_licencePlateFront = Part(go, "LicencePlateFront").gameObject.AddComponent<UnityEngine.UI.Text>();
                car.text_licencePlateBack = Part(go, "LicencePlateBack").gameObject.AddComponent<UnityEngine.UI.Text>();
                car.axleInfos = new List<AxleInfo> { Axle(go, "Front", true, false), Axle(go, "Rear", false, true) };
                car.Master_DrivingLights = new[] { Part(go, "DrivingLight").gameObject };
                car.Master_BrakeLights = new[] { Part(go, "BrakeLight").gameObject };
                car.Master_BlinkerLightsLeft = new[] { Part(go, "BlinkerLeft").gameObject };
                car.Master_BlinkerLightsRight = new[] { Part(go, "BlinkerRight").gameObject };
                Part(go, "Body").gameObject.AddComponent<BoxCollider>().size = new Vector3(2f, 1.5f, 4.5f);
                car.maxMotorTorque = 300f;
                car.maxSteeringAngle = 30f;
                car.maxSpeed = 20f;
                car.targetReachDistance = 5f;
                car.blinkerOnTime_Left = car.blinkerOffTime_Left = car.blinkerOnTime_Right = car.blinkerOffTime_Right = 0.5f;
                car.ZipperSlow_Radius = car.ZipperMedium_Radius = car.ZipperFast_Radius = 30f;
                car.ZipperSlow_Speed = 5f;
                car.ZipperMedium_Speed = 10f;
                car.maxCrashWaitTime = 3f;
                return go;
            });
        }

        private static AxleInfo Axle(GameObject car, string name, bool steering, bool motor)
            => new AxleInfo
            {
                leftWheel = Part(car, name + "Left").gameObject.AddComponent<WheelCollider>(),
                rightWheel = Part(car, name + "Right").gameObject.AddComponent<WheelCollider>(),
                steering = steering,
                motor = motor,
            };

        private static Transform Part(GameObject parent, string name)
        {
            Transform t = new GameObject(name).transform;
            t.SetParent(parent.transform, false);
            return t;
        }
    }
}

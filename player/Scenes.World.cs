// Scene 3, the world's objects: the sky dome with its clock and weather, the lights and lit windows that
// follow the clock (bright from 18:00 to 6:00) and the season's foliage texture; the post-processing volume,
// reflection probe and vegetation that the graphics options reach; the traffic handler with the lanes and the
// pool of traffic vehicles, the navigation (A*) handler, the simulation of the hired drivers, and a speed-limit
// zone and speed camera.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameHelper;
using TrafficAI;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>
        /// Every object here is created in code. The TOD_Sky made first is handed to the weather
        /// manager, the post-processing handler and the traffic handler, so it must exist before
        /// them. The speed zone and speed camera come last and go through Place, which reads the
        /// streaming handler's current quad and offsets.
        /// </summary>
        static partial void BuildLevelWorld()
        {
            GameObject sky = new GameObject("SkyDome");
            TOD_Sky tod = sky.AddComponent<TOD_Sky>();
            sky.AddComponent<TOD_Time>();
            sky.AddComponent<Script_registerSkyDome>();
            WeatherManager weather = sky.AddComponent<WeatherManager>();
            weather.todSkyObject = tod;
            weather.rain = new BaseWeather();
            weather.snow = new BaseWeather();
            weather.storm = new StormWeather();
            // Array index m-1 holds month m. Temperatures peak in July and fall 2 degrees per
            // month away from it: July gives 20 by day and 10 by night, January 8 and -2, December
            // 10 and 0. Rain is 0.3 in every month, storms only May to August, and snow only
            // December to February.
            weather.month = Enumerable.Range(1, 12).Select(m => new WeatherMonth
            {
                dayTemperature = 20f - 2f * Mathf.Abs(m - 7),
                nightTemperature = 10f - 2f * Mathf.Abs(m - 7),
                rain = new WeatherProbability { probability = 0.3f },
                storm = new WeatherProbability { probability = m >= 5 && m <= 8 ? 0.1f : 0f },
                snow = new WeatherProbability { probability = m <= 2 || m == 12 ? 0.3f : 0f },
            }).ToArray();
            // A single period covers the whole year from hour 18 to hour 6, so its hour range
            // wraps past midnight. Traffic-light intensity, light range and light colour get equal
            // min and max values. For street lights only the max is given, and the min keeps its
            // field default.
            sky.AddComponent<Script_LightIntensityChanger>().lightIntensityData = new[]
            {
                new LightIntensityChanger.LightIntensityData
                {
                    Desc = "night", month_from = 1, day_from = 1, hour_from = 18, month_to = 12, day_to = 31, hour_to = 6,
                    maxLightIntensity_StreetLight = 2f, minLightIntensity_TrafficLight = 1f, maxLightIntensity_TrafficLight = 1f,
                    maxLightIntensity_VehicleAILight = 1f, minLightRange = 20f, maxLightRange = 20f, minLightColor = Color.white, maxLightColor = Color.white,
                },
            };
            // The windows material is loaded by its Resources path. It uses the same yearly
            // 18-to-6 period as the lights, with an emissive colour running from black up to a
            // warm white.
            sky.AddComponent<Script_EmissiveValueChanger>().materialList = new[]
            {
                new EmissiveValueChanger.materialList
                {
                    Desc = "lit windows",
                    material = Resources.Load<Material>("Buildings/Windows"),
                    emissiveValueData = new[]
                    {
                        new EmissiveValueChanger.EmissiveValueData
                        {
                            Desc = "night", month_from = 1, day_from = 1, hour_from = 18, month_to = 12, day_to = 31, hour_to = 6,
                            minEmissiveColor = Color.black, maxEmissiveValue = 1f, maxEmissiveColor = new Color(1f, 0.9f, 0.6f),
                        },
                    },
                },
            };
            // The foliage material gets one texture per season, all four loaded from Resources
            // next to it.
            sky.AddComponent<Script_SeasonMaterialChanger>().seasonData = new[]
            {
                new SeasonMaterialChanger.SeasonData
                {
                    Desc = "foliage",
                    material = Resources.Load<Material>("Vegetation/Foliage"),
                    textureSpring = Resources.Load<Texture>("Vegetation/Foliage_Spring"),
                    textureSummer = Resources.Load<Texture>("Vegetation/Foliage_Summer"),
                    textureAutumn = Resources.Load<Texture>("Vegetation/Foliage_Autumn"),
                    textureWinter = Resources.Load<Texture>("Vegetation/Foliage_Winter"),
                },
            };

            // The profile is built in code with four effects. The same instance goes to both the
            // volume and the enable/disable handler, so effects that handler switches are the ones
            // the volume renders.
            PostProcessProfile profile = new PostProcessProfile { name = "Level" };
            profile.settings.AddRange(new PostProcessEffectSettings[] { new AutoExposure(), new ColorGrading(), new Vignette(), new Bloom() });
            GameObject post = new GameObject("PostProcessVolume");
            PostProcessVolume volume = post.AddComponent<PostProcessVolume>();
            volume.profile = profile;
            Script_PostProcessingHandler postHandler = post.AddComponent<Script_PostProcessingHandler>();
            postHandler.tod_Sky = tod;
            postHandler.postProcessVolume = volume;
            post.AddComponent<Script_ImageEffectHandler_EnableDisable>().postProcessProfile = new[] { profile };

            GameObject probe = new GameObject("ReflectionProbe");
            Script_ReflectionProbeHandler probeHandler = probe.AddComponent<Script_ReflectionProbeHandler>();
            probeHandler.reflectionProbe = probe.AddComponent<ReflectionProbe>();
            // A value of 1 selects layer 0 only. Because << binds tighter than |, 1 | 1 << 4 is
            // 17, which is layers 0 and 4. -1 sets every bit, which is every layer.
            probeHandler.layerMask_low = 1;
            probeHandler.layerMask_medium = 1 | 1 << 4;
            probeHandler.layerMask_high = -1;

            VegetationManager vegetation = new GameObject("VegetationManager").AddComponent<VegetationManager>();
            // The grass patch mesh is loaded by its Resources path.
            vegetation.PatchMesh = Resources.Load<Mesh>("Vegetation/GrassPatch");

            Script_TrafficAIHandler traffic = new GameObject("TrafficAIHandler").AddComponent<Script_TrafficAIHandler>();
            traffic.tod_Sky = tod;
            // Spawning has one entry, cars, with a pool of 4 and an empty spawning-time list. Its
            // template vehicle is the car built by TrafficCar below.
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
            // The lanes fill trafficAIQuadData and the array offsets of the handler created just
            // above.
            BuildLanes(traffic);

            Script_AStarHandler aStar = new GameObject("AStarHandler").AddComponent<Script_AStarHandler>();
            // Each route view uses one material for both of its parts: one for the navigation map
            // and one for the world map.
            aStar.mat_NaviPart1 = aStar.mat_NaviPart2 = Resources.Load<Material>("Navi/Route");
            aStar.mat_WorldmapPart1 = aStar.mat_WorldmapPart2 = Resources.Load<Material>("Worldmap/Route");
            aStar.minDistance = 300f;

            // 20 m/s is 72 km/h.
            new GameObject("EcoSimulation").AddComponent<Script_EcoSimulation>().averageSpeedInMetersPerSecond = 20f;

            // A 30 km/h zone and a speed camera (its camera child takes the photo) on the road ahead of the first
            // headquarters (quad 6,5), beyond the gas station and the repair shop.
            GameObject zone = Zone<Script_NaviSystemMaxSpeed>("SpeedLimit");
            zone.GetComponent<Script_NaviSystemMaxSpeed>().maxSpeed = 30f;
            // The zone sits 80 m beyond the repair shop in the same quad. Like the other zones, it
            // is 20 m on a side.
            Place(zone, 6, 5, new Vector3(300f, 0f, 560f));
            GameObject trap = Zone<Script_RadarTrap>("SpeedCamera");
            Script_RadarTrap radar = trap.GetComponent<Script_RadarTrap>();
            // The photo camera is a child of the trap and is created inactive.
            radar.go_radarTrapCam = Part(trap, "RadarTrapCam").gameObject;
            radar.go_radarTrapCam.AddComponent<Camera>();
            radar.go_radarTrapCam.SetActive(false);
            radar.limitInKMH = 30f;
            radar.toleranceInKMH = 3f;
            // There are two fine tiers, keyed by km/h above the 30 km/h limit: 35 from 0 and 80
            // from 20. A 3 km/h tolerance is set beside them.
            radar.motoringFine = new[] { new MotoringFine { speedInKMHAboveLimit = 0f, money = 35f }, new MotoringFine { speedInKMHAboveLimit = 20f, money = 80f } };
            // This point is 100 m past the start of the speed-limit zone.
            Place(trap, 6, 5, new Vector3(300f, 0f, 660f));
        }

        // The traffic lanes as the editor serialized them, along each edge of the navigation graph (data/knots.dat):
        // the road's centre line, whose ends are the knots, for the routes (no vehicle type drives it), and the
        // cars' lane 2 m to the right of the direction of travel, from 10 m after one knot to 10 m before the
        // next; at each knot a turn lane joins it to each lane going on (back only at a dead end). Each lane is
        // kept by the tile of its start with its points local to that tile; the tiles around the graph are empty.
        private static void BuildLanes(Script_TrafficAIHandler traffic)
        {
            List<Vector3> knots = new List<Vector3>();
            List<(int, int)> edges = new List<(int, int)>();
            // Every number in the file is a length-prefixed string. The float.Parse and int.Parse
            // calls here take no culture, so they rely on the invariant culture that
            // GamePlayer.Boot sets before any scene is built.
            using (BinaryReader b = new BinaryReader(File.OpenRead(Path.Combine(Application.dataPath, "knots.dat"))))
            {
                // The layout is a knot count, then that many x, y, z triples, then for each knot a
                // neighbour count followed by that many knot indices.
                int count = int.Parse(b.ReadString());
                for (int i = 0; i < count; i++) knots.Add(new Vector3(float.Parse(b.ReadString()), float.Parse(b.ReadString()), float.Parse(b.ReadString())));
                for (int i = 0; i < count; i++)
                    for (int n = int.Parse(b.ReadString()); n > 0; n--)
                    {
                        int j = int.Parse(b.ReadString());
                        // A negative neighbour index is skipped. Edges are directed (i, j), so a
                        // road carries traffic both ways only if both knots list each other.
                        if (j >= 0) edges.Add((i, j));
                    }
            }
            // Tiles are 1200 wide and centred on multiples of 1200. -600 up to just under 600 maps
            // to 0, 700 gives floor(1300/1200) = 1, and -601 gives -1.
            int Tile(float v) => Mathf.FloorToInt((v + 600f) / 1200f);
            int minX = knots.Min(k => Tile(k.x)) - 1, minZ = knots.Min(k => Tile(k.z)) - 1;
            // This leaves one empty tile on each side. With knots in tiles 2 to 4, minX is 1 and
            // sizeX is 4 + 2 - 1 = 5, which covers tiles 1 to 5.
            int sizeX = knots.Max(k => Tile(k.x)) + 2 - minX, sizeZ = knots.Max(k => Tile(k.z)) + 2 - minZ;
            // Adding the offset to a tile coordinate gives its array index, matching the qx - minX
            // used in Lane.
            traffic.ArrayOffsetX = -minX;
            traffic.ArrayOffsetZ = -minZ;
            traffic.trafficAIQuadData = Enumerable.Range(0, sizeX)
                .Select(x => new MasterArray { zIndex = Enumerable.Range(0, sizeZ).Select(z => new TrafficAIQuadData()).ToArray() }).ToArray();
            // A lane is stored in the tile of its start point only. Its end is made local to that
            // same tile, even when it lies in another tile.
            void Lane(string name, Vector3 start, Vector3 end, Vector3 startHandle, Vector3 endHandle, bool cars)
            {
                int qx = Tile(start.x), qz = Tile(start.z);
                Vector3 tile = new Vector3(qx * 1200f, 0f, qz * 1200f), from = start - tile, to = end - tile;
                TrafficAIQuadData quad = traffic.trafficAIQuadData[qx - minX].zIndex[qz - minZ];
                // The two markers are appended as a pair, so the lane refers to them as Count-2
                // and Count-1. The handle points take the marker's own y, so a handle's y is
                // ignored.
                quad.listLaneMarker.Add(new LaneMarker { posX = from.x, posY = from.y, posZ = from.z, bezierPosX = from.x + startHandle.x, bezierPosY = from.y, bezierPosZ = from.z + startHandle.z });
                quad.listLaneMarker.Add(new LaneMarker { posX = to.x, posY = to.y, posZ = to.z, bezierPosX = to.x + endHandle.x, bezierPosY = to.y, bezierPosZ = to.z + endHandle.z });
                LaneConnection lane = new LaneConnection { name = name, numSubPoints = 3, LaneMarkerIndex1 = quad.listLaneMarker.Count - 2, LaneMarkerIndex2 = quad.listLaneMarker.Count - 1 };
                // indexX and indexZ hold tile coordinates, not array indices. The car flag is the
                // only vehicle type set, so road lanes (cars false) allow no vehicle type.
                SubLaneConnection sub = new SubLaneConnection { indexX = qx, indexZ = qz, Speed = 50 };
                sub.vehicleType[(int)VehicleType.Car] = cars;
                lane.listSubLaneConnection.Add(sub);
                quad.listLaneConnection.Add(lane);
            }
            Vector3 Dir(int a, int b) => (knots[b] - knots[a]).normalized;
            // Cross(up, dir) points to the right of travel. For knots (0,0,0) to (0,0,100), Start
            // is (2,0,10) and End is (2,0,10) + (0,0,100) - (0,0,20) = (2,0,90), giving an 80 m
            // lane.
            Vector3 Start(int a, int b) => knots[a] + Dir(a, b) * 10f + Vector3.Cross(Vector3.up, Dir(a, b)) * 2f;
            Vector3 End(int a, int b) => Start(a, b) + knots[b] - knots[a] - Dir(a, b) * 20f;
            foreach ((int a, int b) in edges)
            {
                // Both handles are a third of the chord from knot a to knot b. The car lane below
                // uses a third of its own start-to-end chord.
                Lane("road_" + a + "_" + b, knots[a], knots[b], (knots[b] - knots[a]) / 3f, (knots[b] - knots[a]) / 3f, false);
                Lane("lane_" + a + "_" + b, Start(a, b), End(a, b), (End(a, b) - Start(a, b)) / 3f, (End(a, b) - Start(a, b)) / 3f, true);
                // Every edge leaving b joins on except the one back to a. The U-turn back to a is
                // kept only when it is the single edge leaving b.
                foreach ((int _, int c) in edges.Where(e => e.Item1 == b && (e.Item2 != a || edges.Count(n => n.Item1 == b) == 1)))
                {
                    // The handles are 0.4 of the straight gap between the incoming lane's end and
                    // the outgoing lane's start. For example, a 20 m gap gives 8 m handles, along
                    // the incoming and outgoing directions.
                    float handle = 0.4f * (Start(b, c) - End(a, b)).magnitude;
                    Lane("turn_" + a + "_" + b + "_" + c, End(a, b), Start(b, c), Dir(a, b) * handle, Dir(b, c) * handle, true);
                }
            }
            // Each tile computes its curve points and sub-lane points only after every lane
            // exists. Then sub-lanes are linked to their successors across all tiles in one call.
            foreach (TrafficAIQuadData quad in traffic.trafficAIQuadData.SelectMany(m => m.zIndex))
            {
                quad.calculateBezierPointsForEachLaneConnection();
                quad.calculatePointsForEachSubLaneConnection(0, 0, 1200, 1200);
            }
            traffic.getNextSubLanesForAllSubLanes();
        }

        // A traffic car: the AI controller on a rigidbody of 1200 kg with its centre of gravity, target reacher,
        // licence plates and the corners of its outline (A-D, and E-F across the road 5 m ahead), two axles of wheel
        // colliders 2.6 m apart, a body collider that the traffic-light and right-of-way triggers see, and one lamp
        // in each group of lights.
        private static GameObject TrafficCar()
        {
            // The car is assembled inside the delegate given to Engine.BuildAsset, and whatever
            // that call returns is what Spawning gets as its template.
            return Engine.BuildAsset(() =>
            {
                GameObject go = new GameObject("AIVehicle_Car");
                go.AddComponent<Rigidbody>().mass = 1200f;
                Script_AICarController car = go.AddComponent<Script_AICarController>();
                car.CoG = Part(go, "CoG").gameObject;
                car.targetPointReacher = Part(go, "TargetPointReacher");
                // A to D span x ±1 and z ±2.5, a 2 m by 5 m outline. E and F lie at z 5.
                car.subLaneIntersectPoint_A = Corner(go, "A", -1f, 2.5f);
                car.subLaneIntersectPoint_B = Corner(go, "B", 1f, 2.5f);
                car.subLaneIntersectPoint_C = Corner(go, "C", 1f, -2.5f);
                car.subLaneIntersectPoint_D = Corner(go, "D", -1f, -2.5f);
                car.subLaneIntersectPoint_E = Corner(go, "E", -1f, 5f);
                car.subLaneIntersectPoint_F = Corner(go, "F", 1f, 5f);
                car.text_licencePlateFront = Part(go, "LicencePlateFront").gameObject.AddComponent<UnityEngine.UI.Text>();
                car.text_licencePlateBack = Part(go, "LicencePlateBack").gameObject.AddComponent<UnityEngine.UI.Text>();
                // The axles sit at z ±1.3, which is 2.6 m apart. The front axle steers and the
                // rear drives, and the wheels sit at x ±0.8.
                car.axleInfos = new List<AxleInfo> { Axle(go, "Front", 1.3f, true, false), Axle(go, "Rear", -1.3f, false, true) };
                car.Master_DrivingLights = new[] { Part(go, "DrivingLight").gameObject };
                car.Master_BrakeLights = new[] { Part(go, "BrakeLight").gameObject };
                car.Master_BlinkerLightsLeft = new[] { Part(go, "BlinkerLeft").gameObject };
                car.Master_BlinkerLightsRight = new[] { Part(go, "BlinkerRight").gameObject };
                // The body box is 2 by 1.5 by 4.5 and stays at the car's origin, because Part
                // gives its child no offset.
                Part(go, "Body").gameObject.AddComponent<BoxCollider>().size = new Vector3(2f, 1.5f, 4.5f);
                car.maxMotorTorque = 300f;
                car.maxSteeringAngle = 30f;
                car.maxSpeed = 20f;
                car.targetReachDistance = 5f;
                car.blinkerOnTime_Left = car.blinkerOffTime_Left = car.blinkerOnTime_Right = car.blinkerOffTime_Right = 0.5f;
                // All three zipper radii are 30, but only the slow and medium speeds are set here.
                car.ZipperSlow_Radius = car.ZipperMedium_Radius = car.ZipperFast_Radius = 30f;
                car.ZipperSlow_Speed = 5f;
                car.ZipperMedium_Speed = 10f;
                car.maxCrashWaitTime = 3f;
                return go;
            });
        }

        /// <summary>
        /// Wheel names are the axle name plus Left or Right, such as FrontLeft.
        /// </summary>
        private static AxleInfo Axle(GameObject car, string name, float z, bool steering, bool motor)
            => new AxleInfo
            {
                leftWheel = Wheel(car, name + "Left", -0.8f, z),
                rightWheel = Wheel(car, name + "Right", 0.8f, z),
                steering = steering,
                motor = motor,
            };

        /// <summary>
        /// The wheel sits at local height 0, offset only in x and z.
        /// </summary>
        private static WheelCollider Wheel(GameObject car, string name, float x, float z)
        {
            Transform t = Part(car, name);
            t.localPosition = new Vector3(x, 0f, z);
            return t.gameObject.AddComponent<WheelCollider>();
        }

        /// <summary>
        /// Each corner is a child named SubLaneIntersectPoint_ plus the letter, placed at the given
        /// local x and z.
        /// </summary>
        private static Transform Corner(GameObject car, string name, float x, float z)
        {
            Transform t = Part(car, "SubLaneIntersectPoint_" + name);
            t.localPosition = new Vector3(x, 0f, z);
            return t;
        }

        /// <summary>
        /// SetParent with false keeps the new child's local transform, so it starts at the parent's
        /// origin until a caller moves it.
        /// </summary>
        private static Transform Part(GameObject parent, string name)
        {
            Transform t = new GameObject(name).transform;
            t.SetParent(parent.transform, false);
            return t;
        }
    }
}

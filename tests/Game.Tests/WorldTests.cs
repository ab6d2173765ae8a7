// The level load, world streaming, navigation routes, traffic, and the lights, season and
// graphics settings of the level, driven from a new profile as the player starts it.
using System.Collections.Generic;
using System.Linq;
using GameHelper;
using GamePlay;
using TrafficAI;
using TrafficLights;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using Xunit;

namespace Game.Tests
{
    public class WorldTests
    {
        // Job 1: a new profile loads the level around the truck's quad (6,5): each tile of the 3x3 block that the
        // world has reports itself loaded, the truck stands at its saved place, and driving starts.
        [Fact]
        public void LoadingAProfileStreamsTheTilesAroundTheTruckAndStartsDriving()
        {
            using (GameRun game = new GameRun())
            {
                List<(int, int)> reported = new List<(int, int)>();
                Base.script_StreamingHandler.OnQuadCompletelyLoaded += (x, z) => reported.Add((x, z));
                MenuSteps.StartNewProfile(game);

                IEnumerable<(int, int)> block = from x in new[] { 5, 6, 7 } from z in new[] { 4, 5, 6 } select (x, z);
                Assert.Equal(block.Where(t => typeof(completeStreaming).GetMethod("loadQuad_" + t.Item1 + "_" + t.Item2) != null).OrderBy(t => t), reported.OrderBy(t => t));
                Script_StreamingHandler streaming = Base.script_StreamingHandler;
                Assert.Equal((6, 5), (streaming.currentQuadX, streaming.currentQuadZ));
                Assert.True(streaming.quadCenter.Concat(streaming.quadNorth).All(piece => piece != null && piece.activeSelf));
                Assert.Same(Base.Profiles.listBoughtTrucks[0].goTruck, streaming.controlObject);
                Assert.Equal(new Vector3(-300f, 0f, -300f), streaming.controlObject.transform.position);
                Assert.True(streaming.StreamingEnabled);
                Assert.False(Base.script_loadingScreen.gameObject.activeSelf);
                Assert.Equal(ActionMap.DuringGaming, Base.script_Manager_Input.currentActionMap);
            }
        }

        // Job 2: past the east border (and its 20 m buffer) the west tiles go, the kept tiles, the truck and the
        // traffic shift back by one quad, and the three new east tiles load.
        [Fact]
        public void CrossingAQuadBorderShiftsTheWorldAndStreamsTheNewTiles()
        {
            using (GameRun game = new GameRun())
            {
                StartLevelWithTraffic(game);
                Script_StreamingHandler streaming = Base.script_StreamingHandler;
                Transform truck = streaming.controlObject.transform;
                List<(int, int)> reported = new List<(int, int)>();
                streaming.OnQuadCompletelyLoaded += (x, z) => reported.Add((x, z));
                truck.position = new Vector3(610f, 0f, -300f);
                game.Run("frames 2");
                Assert.Equal(6, streaming.currentQuadX);

                List<GameObject> west = streaming.quadWest.ToList();
                GameObject east = streaming.quadEast[0];
                Vector3 eastAt = east.transform.position;
                Transform car = Cars().First();
                Vector3 carAt = car.position;
                truck.position = new Vector3(650f, 0f, -300f);
                game.Run("frames 1");
                Assert.Equal((7, 5), (streaming.currentQuadX, streaming.currentQuadZ));
                Assert.Equal(-550f, truck.position.x, 3);
                Assert.Same(east, streaming.quadCenter[0]);
                Assert.Equal(eastAt.x - 1200f, east.transform.position.x, 3);
                Assert.InRange(car.position.x - carAt.x, -1201f, -1199f);
                Assert.All(west, piece => Assert.False(piece.activeSelf));

                for (int i = 0; i < 300 && reported.Count < 3; i++) game.Run("frames 1");
                Assert.All(west, piece => Assert.True(piece == null));
                Assert.Equal(new[] { 4, 5, 6 }.Select(z => (8, z)).Where(t => typeof(completeStreaming).GetMethod("loadQuad_8_" + t.Item2) != null), reported.OrderBy(t => t));
                Assert.NotEmpty(streaming.quadEast);
            }
        }

        // Job 3: an offer accepted on the logistics screen gets A* routes over the road graph for its pickup (from the
        // truck to the farm's knot) and its delivery (from there on), drawn on the navigation (layer 24; the first job
        // only) and the world map (layer 25), and the driver's route length.
        [Fact]
        public void AnAcceptedJobGetsARouteOnTheNavigationAndTheWorldMap()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                List<Assignment> jobs = AcceptFarmOffer(game);

                Assert.Contains(new Vector3(6900f, 1f, 5900f), jobs[0].AStarResultArray);
                Assert.Contains(new Vector3(5210f, 1f, 5490f), jobs[0].AStarResultArray);
                Assert.Contains(new Vector3(5210f, 1f, 5490f), jobs[1].AStarResultArray);
                Assert.All(jobs, job => Assert.Equal(24, job.go_navi.layer));
                Assert.All(jobs, job => Assert.Equal(25, job.go_worldmap.layer));
                Assert.True(jobs[0].go_navi.activeSelf);
                Assert.False(jobs[1].go_navi.activeSelf);
                Assert.All(jobs, job => Assert.Equal(job.AStarResultArray.Length, job.lr_worldmap.positionCount));
                Assert.True(Base.Profiles.listDrivers[0].lengthOfRoute > 2000);
            }
        }

        // The route is planned again from the player's new place once the truck is farther than 300 m from it.
        [Fact]
        public void TheRouteIsPlannedAgainWhenTheTruckLeavesIt()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Assignment job = AcceptFarmOffer(game)[0];
                Assert.DoesNotContain(new Vector3(6900f, 1f, 5290f), job.AStarResultArray);
                Base.script_StreamingHandler.controlObject.transform.position = new Vector3(-300f, 0f, -580f);
                for (int i = 0; i < 200 && !job.AStarResultArray.Contains(new Vector3(6900f, 1f, 5290f)); i++) game.Run("frames 1");
                Assert.Contains(new Vector3(6900f, 1f, 5290f), job.AStarResultArray);
            }
        }

        // Job 4: traffic cars come from the pool onto the lanes around the player and drive along them; the
        // crossing's lights give the east-west and the north-south roads green in turn; a car that comes up at red
        // stops at its hold line and goes on at green.
        [Fact]
        public void TrafficCarsDriveTheLanesAroundThePlayerAndTheLightsCycle()
        {
            using (GameRun game = new GameRun())
            {
                StartLevelWithTraffic(game);
                Script_TrafficAIHandler traffic = Base.script_TrafficAIHandler;
                List<Transform> cars = Cars().ToList();
                Assert.NotEmpty(cars);
                Assert.All(cars, car => Assert.Same(traffic.Spawning.spawningData[0].vehicleContainer.transform, car.parent));
                List<Vector3> before = cars.Select(c => c.position).ToList();
                game.Run("frames 10");
                for (int i = 0; i < cars.Count; i++)
                {
                    if (!cars[i].gameObject.activeSelf) continue;
                    Assert.InRange(DistanceToLanes(cars[i].position), 0f, 1f);
                    Assert.InRange((cars[i].position - before[i]).magnitude, 1f, 5f);
                }

                TrafficDirection[] directions = Crossing().GetComponent<Script_TrafficAI_TrafficLightHandler>().trafficLightDirections.listTrafficDirections;
                HashSet<string> phases = new HashSet<string>();
                for (int i = 0; i < 26; i++)
                {
                    Assert.False(directions[0].isGreen && directions[1].isGreen);
                    Assert.Equal(directions[0].isGreen, directions[0].greenLight.activeSelf);
                    Assert.NotEqual(directions[1].isGreen, directions[1].redLight.activeSelf);
                    phases.Add((directions[0].isGreen ? "G" : "R") + (directions[1].isGreen ? "G" : "R"));
                    game.Wait(1f);
                }
                Assert.Equal(new[] { "GR", "RG", "RR" }, phases.OrderBy(p => p));

                Script_AICarController car = null;
                for (int i = 0; i < 6000 && car == null; i++)
                {
                    game.Run("frames 5");
                    car = Cars().Select(c => c.GetComponent<Script_AICarController>()).FirstOrDefault(c => c.isInTrafficLightTrigger && !c.trafficDirection.isGreen
                        && c.theRigid.velocity.magnitude < 0.1f && c.isObjInFront(c.gameObject, c.trafficDirectionHoldLine, 90f) && Vector3.Distance(c.transform.position, c.trafficDirectionHoldLine.transform.position) < 5f);
                }
                Assert.NotNull(car);
                Assert.True(car.Master_BrakeLights[0].activeSelf);
                while (!car.trafficDirection.isGreen) game.Run("frames 5");
                game.Wait(5f);
                Assert.False(car.isObjInFront(car.gameObject, car.trafficDirectionHoldLine, 90f));
                // A car taken from the pool again keeps one entry in the zone checks.
                Assert.InRange(((List<IntersectData>)typeof(IntersectThread).GetField("listIntersectData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Count, 1, traffic.Spawning.spawningData[0].numVehicles);
            }
        }

        // A car on a red approach brakes before the hold line while a car on the green one drives on.
        [Fact]
        public void ACarBrakesAtARedLightWhileTheGreenRoadDrivesOn()
        {
            using (GameRun game = new GameRun())
            {
                StartLevelWithTraffic(game);
                TrafficDirection[] directions = Crossing().GetComponent<Script_TrafficAI_TrafficLightHandler>().trafficLightDirections.listTrafficDirections;
                while (!directions[1].isGreen) game.Run("frames 1");
                Assert.True(directions[0].isRed);
                Vector3 lights = new Vector3(-300f, 0f, -100f);
                Script_AICarController red = Approach(game, lights, Vector3.right);
                Script_AICarController green = Approach(game, lights, Vector3.forward);
                game.Run("frames 20");
                Assert.True(red.isInTrafficLightTrigger && green.isInTrafficLightTrigger);
                Assert.True(red.motor < 0f);
                Assert.True(red.Master_BrakeLights[0].activeSelf);
                Assert.True(green.motor > 0f);
                Assert.False(green.Master_BrakeLights[0].activeSelf);

                // A car at the lane's top speed that comes up toward red from before its trigger has stopped before
                // its hold line when the light turns green.
                Script_AICarController fast = Approach(game, lights, Vector3.left, 100f, 20f);
                fast.speedOffset = fast.maxSpeedOffset;
                while (!directions[0].isGreen) game.Run("frames 5");
                Assert.True(fast.isObjInFront(fast.gameObject, fast.trafficDirectionHoldLine, 90f) && fast.theRigid.velocity.magnitude < 0.5f);
            }
        }

        // At the crossing without lights the north approach gives way while a car is on the east-west road,
        // and drives on while that road is free.
        [Fact]
        public void TheMinorRoadGivesWayOnlyWhileTheMainRoadIsTaken()
        {
            using (GameRun game = new GameRun())
            {
                StartLevelWithTraffic(game);
                Vector3 giveWay = new Vector3(-300f, 0f, -710f);
                Script_AICarController minor = Approach(game, giveWay, Vector3.forward);
                game.Run("frames 20");
                Assert.True(minor.isInRightOfWayTrigger);
                Assert.True(minor.motor > 0f);

                Script_AICarController main = Approach(game, giveWay, Vector3.right);
                game.Run("frames 20");
                Assert.True(minor.motor < 0f);
                Assert.True(main.motor > 0f);
            }
        }

        // Job 5: at night the street light and the lit windows come on and go off by day; the season's foliage
        // texture follows the date; the graphics options reach the post-processing, the reflection probe and the
        // grass.
        [Fact]
        public void LightsSeasonAndGraphicsOptionsFollowTheClockAndTheSettings()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                TOD_Sky sky = Base.SkyDome.GetComponent<TOD_Sky>();
                Light streetLight = Crossing().transform.Find("StreetLight").GetComponent<Light>();
                Material windows = Resources.Load<Material>("Buildings/Windows");
                sky.Cycle.Hour = 12f;
                game.Wait(1.5f);
                Assert.Equal(0f, streetLight.intensity);
                Assert.Equal(Color.clear, windows.GetColor("_EmissionColor"));
                sky.Cycle.Hour = 21f;
                game.Wait(1.5f);
                Assert.Equal(2f, streetLight.intensity);
                Assert.Equal(new Color(1f, 0.9f, 0.6f), windows.GetColor("_EmissionColor"));

                sky.Cycle.DateTime = new System.DateTime(2024, 12, 24, 12, 0, 0);
                game.Run("frames 2");
                Assert.Equal(Season.Winter, Base.season);
                Assert.Equal("Foliage_Winter", Resources.Load<Material>("Vegetation/Foliage").mainTexture.name);

                Script_Menu_Options_Graphics options = Base.script_Menu_Options_Graphics;
                options.show();
                options.temp_Bloom = false;
                options.temp_ReflectionQuality = 0;
                options.temp_ReflectionUpdate = 0;
                options.temp_GrassDensity = 3;
                options.accept();
                game.Run("frames 1");
                PostProcessProfile profile = Object.FindObjectOfType<PostProcessVolume>().profile;
                profile.TryGetSettings(out Bloom bloom);
                Assert.False(bloom.enabled.value);
                ReflectionProbe probe = Object.FindObjectOfType<ReflectionProbe>();
                Assert.Equal(1, probe.cullingMask);
                Assert.Equal(UnityEngine.Rendering.ReflectionProbeTimeSlicingMode.IndividualFaces, probe.timeSlicingMode);
                Assert.Same(Base.script_Main.GrassDensityMesh_High, Base.vegetationManager.PatchMesh);
            }
        }

        // A night rule by the hour only lights the street light and the windows on any date, also after midnight.
        [Fact]
        public void ANightByTheHourOnlyLightsUpOnAnyDate()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Base.SkyDome.GetComponent<Script_LightIntensityChanger>().lightIntensityData[0].useOnlyHours = true;
                Base.SkyDome.GetComponent<Script_EmissiveValueChanger>().materialList[0].emissiveValueData[0].useOnlyHours = true;
                Base.SkyDome.GetComponent<TOD_Sky>().Cycle.DateTime = new System.DateTime(2024, 6, 15, 3, 0, 0);
                game.Wait(1.5f);
                Assert.Equal(2f, Crossing().transform.Find("StreetLight").GetComponent<Light>().intensity);
                Assert.Equal(new Color(1f, 0.9f, 0.6f), Resources.Load<Material>("Buildings/Windows").GetColor("_EmissionColor"));
            }
        }

        // ---- helpers ----

        // The level with at least two traffic cars out of the pool.
        private static void StartLevelWithTraffic(GameRun game)
        {
            MenuSteps.StartNewProfile(game);
            for (int i = 0; i < 100 && Cars().Count() < 2; i++) game.Wait(0.1f);
            game.Wait(0.5f);
        }

        private static IEnumerable<Transform> Cars()
            => Base.script_TrafficAIHandler.Spawning.spawningData[0].vehicleContainer.transform.Cast<Transform>().Where(c => c.gameObject.activeSelf);

        // The traffic-light crossing in the first piece of the truck's tile.
        private static GameObject Crossing() => Base.script_StreamingHandler.quadCenter[0];

        // Accepts the farm's first offer on the logistics screen (M), closes the screen and waits for the routes of
        // its pickup and delivery.
        private static List<Assignment> AcceptFarmOffer(GameRun game)
        {
            foreach (string command in new[] { "key M", "frames 2", "click CompanyPOI_1", "click AvailableAssignment0_btn_Assignment_Image", "click btn_Yes", "key M" })
                Assert.Equal("", game.Run(command));
            List<Assignment> jobs = Base.Profiles.listDrivers[0].listAssignments;
            Assert.Equal(2, jobs.Count);
            for (int i = 0; i < 200 && jobs.Any(job => job.lr_worldmap == null); i++) game.Run("frames 1");
            Assert.All(jobs, job => Assert.NotNull(job.lr_worldmap));
            return jobs;
        }

        // Brings a traffic car out of the pool onto the lane that comes in to a crossing (local to the player's
        // quad) from the given side, as the handler spawns it, and lets it drive up to 26 m (or the given distance)
        // before the crossing at 5 m/s (or the given speed). The other cars are put back into the pool and no more
        // are spawned.
        private static Script_AICarController Approach(GameRun game, Vector3 crossing, Vector3 side, float distance = 26f, float speed = 5f)
        {
            Script_TrafficAIHandler traffic = Base.script_TrafficAIHandler;
            SpawningData cars = traffic.Spawning.spawningData[0];
            if (traffic.enabled)
            {
                traffic.enabled = false;
                foreach (Transform car in cars.vehicleContainer.transform)
                {
                    car.gameObject.SetActive(false);
                    car.position = new Vector3(0f, -10000f, 0f);
                }
            }
            for (int x = 0; x < traffic.trafficAIQuadData.Length; x++)
                for (int z = 0; z < traffic.trafficAIQuadData[x].zIndex.Length; z++)
                {
                    List<LaneConnection> lanes = traffic.trafficAIQuadData[x].zIndex[z].listLaneConnection;
                    int lane = lanes.FindIndex(l => l.listSubLaneConnection[0].vehicleType[(int)VehicleType.Car] && At(l.listSubLaneConnection[0].listPoints.Last(), crossing + side * 10f + Vector3.Cross(Vector3.up, -side) * 2f));
                    if (lane < 0) continue;
                    traffic.spawnAICar(x - traffic.ArrayOffsetX, z - traffic.ArrayOffsetZ, lane, 0, cars, cars.AIVehicle, cars.vehicleContainer);
                    Script_AICarController car = cars.vehicleContainer.GetComponentsInChildren<Script_AICarController>().Single(c => c.quadData == traffic.trafficAIQuadData[x].zIndex[z] && c.currentLaneConnectionIndex == lane);
                    game.Run("frames 12");
                    car.transform.position = crossing + side * distance + Vector3.Cross(Vector3.up, -side) * 2f + Vector3.up * 0.5f;
                    car.transform.rotation = Quaternion.LookRotation(-side);
                    car.theRigid.velocity = -side * speed;
                    car.currentTargetPointIndex = lanes[lane].listSubLaneConnection[0].listPoints.Count - 2;
                    return car;
                }
            throw new System.InvalidOperationException("no lane ends there");
        }

        private static bool At(TrafficAI.Point p, Vector3 q, float tolerance = 1f) => new Vector2(p.posX - q.x, p.posZ - q.z).magnitude < tolerance;

        // The distance from a point to the nearest car lane of the tiles around the player (lane points are local
        // to the player's quad).
        private static float DistanceToLanes(Vector3 p)
        {
            float best = float.MaxValue;
            foreach (SubLaneConnection lane in Base.script_TrafficAIHandler.trafficAIQuadData.SelectMany(m => m.zIndex)
                .SelectMany(q => q.listLaneConnection).SelectMany(l => l.listSubLaneConnection).Where(l => l.vehicleType[(int)VehicleType.Car]))
                for (int i = 0; i + 1 < lane.listPoints.Count; i++)
                {
                    Vector2 a = new Vector2(lane.listPoints[i].posX, lane.listPoints[i].posZ), b = new Vector2(lane.listPoints[i + 1].posX, lane.listPoints[i + 1].posZ);
                    Vector2 q = new Vector2(p.x, p.z), ab = b - a;
                    float t = Mathf.Clamp01(Vector2.Dot(q - a, ab) / ab.sqrMagnitude);
                    best = Mathf.Min(best, (q - (a + t * ab)).magnitude);
                }
            return best;
        }
    }
}

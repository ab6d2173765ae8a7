/*
 * Runs traffic around the player on a grid of quad lane data that is indexed through array
 * offsets. Awake registers the handler and hooks the streaming handler's world-shift events. Start
 * launches the intersection thread and builds a pool of inactive vehicles for each SpawningData
 * entry. init calculates lane points for the 3x3 block around a quad, runs one spawn pass in the
 * inner circle and enables timed passes. From then on Update recalculates points when the player
 * changes quad and, about every 0.2 s, reactivates pooled cars on empty sublanes in the ring
 * between the inner and outer radius. The spawn methods share currentQuadX/Z, spawnArea and
 * randomVehicleIndex.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Threading;
using Random = UnityEngine.Random;
using AC;
using TrafficAI;
using GameHelper;

public class Script_TrafficAIHandler : MonoBehaviour {

    public GameObject blueCylinder;
    public GameObject greenCylinder;

    /// <summary>
    /// Grid of lane data per quad. The outer array is addressed by quad X plus ArrayOffsetX and
    /// each entry's zIndex by quad Z plus ArrayOffsetZ, so quad coordinates can be negative while
    /// indices start at 0. For example, quad X -2 with ArrayOffsetX 5 lands at index 3.
    /// </summary>
    [HideInInspector]
    public MasterArray[] trafficAIQuadData;
        
    /// <summary>
    /// Its Cycle supplies the year, date and hour that select a time window in spawnVehicles, and
    /// both spawning methods do nothing while it is null.
    /// </summary>
    public TOD_Sky tod_Sky;

    /// <summary>
    /// Holds the SpawningData array, the inner and outer circle radii, the minimum sublane length
    /// and point count, and the spawn cycle timer read by the spawning paths here.
    /// </summary>
    public TrafficAI.Spawning Spawning;

    System.Threading.Thread spawnThread;

    public List<SubLaneConnection> listTrafficLightSubLanes;

    /// <summary>
    /// Edge length of one quad in world units. It is used for point calculation, the neighbour link
    /// pass and translateAIVehicles, while moveVehicles takes its sizes from the streaming handler
    /// instead.
    /// </summary>
    [HideInInspector]
    public int quadSizeX = 1200;
    [HideInInspector]
    public int quadSizeZ = 1200;

    /// <summary>
    /// Added to a quad X coordinate to get its index in trafficAIQuadData, and subtracted again to
    /// turn an index back into a quad coordinate; each spawned controller receives a copy.
    /// </summary>
    [HideInInspector]
    public int ArrayOffsetX;
    [HideInInspector]
    public int ArrayOffsetZ;

    [HideInInspector]
    public int contentOffsetX = -600;
    [HideInInspector]
    public int contentOffsetZ = -600;

    /// <summary>
    /// Quad for which lane points were last calculated; Update compares it with the streaming
    /// handler's quad to notice that the player moved.
    /// </summary>
    [HideInInspector]
    public int currentQuadX;
    [HideInInspector]
    public int currentQuadZ;

    /// <summary>
    /// Selects the distance band. InsideInnerCicle accepts sublanes whose first point is within
    /// innerCircleRadius of the player, and BetweenInnerCircleAndOuterCircle accepts those from
    /// innerCircleRadius to outerCircleRadius; init uses the first for one pass, then leaves the
    /// second in place.
    /// </summary>
    [HideInInspector]
    public SpawnArea spawnArea;

    /// <summary>
    /// Loop condition of runThread; it is set by init when an old spawnThread exists, and on
    /// application quit.
    /// </summary>
    [HideInInspector]
    public bool abortThread = false;

    /// <summary>
    /// Stays false until init runs, so Update's timer spawns nothing before the first inner-circle
    /// pass.
    /// </summary>
    bool isRunning = false;

    /// <summary>
    /// Seconds between the timed spawn passes in Update.
    /// </summary>
    float delay = 0.2f;

    Script_StreamingHandler script_StreamingHandler;

    /// <summary>
    /// Index into Spawning.spawningData, picked anew each frame, so every sublane accepted in one
    /// spawnVehicles2 call gets the same vehicle type and container.
    /// </summary>
    int randomVehicleIndex;

    float timeSinceLastCalled = 0f;
    /// <summary>
    /// Base.script_StreamingHandler must already be set here, because its events are subscribed
    /// right away. Integer Random.Range excludes the upper bound, so the index runs from 0 to
    /// Length - 1.
    /// </summary>
    void Awake() {
        Base.script_TrafficAIHandler = this;
        script_StreamingHandler = Base.script_StreamingHandler;
        script_StreamingHandler.OnMoveDynamicObjects += moveVehicles;
        script_StreamingHandler.OnMoveDynamicObjectsPrepare += moveVehiclesPrepare;

        randomVehicleIndex = UnityEngine.Random.Range(0, Spawning.spawningData.Length);
    }

    /// <summary>
    /// The intersection thread started here is stopped in OnDestroy. The pool has to exist before
    /// any spawn, since spawnAICar only reactivates inactive container children and never
    /// instantiates.
    /// </summary>
    void Start(){
        IntersectThread.init();
        IntersectThread.startThread();

        prespawnAllVehicles();
    }

    void Update() {

        // Re-rolled before this frame's possible spawn pass, so the vehicle type varies from pass
        // to pass.
        randomVehicleIndex = UnityEngine.Random.Range(0, Spawning.spawningData.Length);

        if(script_StreamingHandler != null) {
            if(script_StreamingHandler.StreamingEnabled) {
                // When the player enters another quad, the lane points of the 3x3 block around the
                // new quad are recalculated before the next spawn pass uses them.
                if(currentQuadX != script_StreamingHandler.currentQuadX || currentQuadZ != script_StreamingHandler.currentQuadZ) {
                    UpdateCalculation(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);
                    currentQuadX = script_StreamingHandler.currentQuadX;
                    currentQuadZ = script_StreamingHandler.currentQuadZ;
                }
            }
        }

        // The counter is reset to 0 rather than reduced by delay, so the leftover time is dropped:
        // with 0.06 s frames it reaches 0.24 on the fourth frame, spawns, and starts again from 0.
        timeSinceLastCalled += Time.deltaTime;
        if(timeSinceLastCalled > delay) {
            timeSinceLastCalled = 0;
            if (isRunning) {
                spawnVehiclesMain();
            }
        }
    }

    /// <summary>
    /// Runs on the streaming handler's prepare event and stores each vehicle's velocity, motor,
    /// brake force and steering in the controller's tmp fields; moveVehicles restores them after
    /// moving, so this event has to fire first. Every child of a container is visited, inactive
    /// pool entries included, and each must carry a Rigidbody and a Script_AICarController.
    /// </summary>
    public void moveVehiclesPrepare() {
        int spawningDataLength = Spawning.spawningData.Length;
        for (int spawningIndex = 0; spawningIndex < spawningDataLength; spawningIndex++) {
            GameObject vehicleContainer = Spawning.spawningData[spawningIndex].vehicleContainer;
            if(vehicleContainer != null) {
                int childCount = vehicleContainer.transform.childCount;
                for (int vehicleIndex = 0; vehicleIndex < childCount; vehicleIndex++) {

                    Transform child = vehicleContainer.transform.GetChild(vehicleIndex);
                    Rigidbody rgd = child.gameObject.GetComponent<Rigidbody>();
                    Script_AICarController c = child.gameObject.GetComponent<Script_AICarController>();

                    c.tmp_Velocity = rgd.velocity;
                    c.tmp_Motor = c.motor;
                    c.tmp_breakForce = c.breakForce;
                    c.tmp_Steering = c.steering;
                }
            }
        }
    }

    /// <summary>
    /// Shifts every vehicle opposite to the quad step: moving from quad X 2 to 3 with quadSizeX
    /// 1200 gives moveBackX = (3 - 2) * 1200 * -1 = -1200. Both the Rigidbody and the Transform get
    /// the new position, then the values saved by moveVehiclesPrepare are written back, so the car
    /// continues with the controls and velocity it had before the shift.
    /// </summary>
    public void moveVehicles(int oldQuadX, int oldQuadZ, int newQuadX, int newQuadZ) {

        int spawningDataLength = Spawning.spawningData.Length;

        for (int spawningIndex = 0; spawningIndex < spawningDataLength; spawningIndex++) {

            GameObject vehicleContainer = Spawning.spawningData[spawningIndex].vehicleContainer;
            if(vehicleContainer != null) {
                int childCount = vehicleContainer.transform.childCount;
                for (int vehicleIndex = 0; vehicleIndex < childCount; vehicleIndex++) {

                    Transform child = vehicleContainer.transform.GetChild(vehicleIndex);

                    Vector3 oldpos = child.position;
                    int moveBackX = (newQuadX - oldQuadX) * script_StreamingHandler.quadSizeX * -1;
                    int moveBackZ = (newQuadZ - oldQuadZ) * script_StreamingHandler.quadSizeZ * -1;

                    Rigidbody rgd = child.gameObject.GetComponent<Rigidbody>();
                    Transform trans = child.gameObject.GetComponent<Transform>();
                    Script_AICarController c = child.gameObject.GetComponent<Script_AICarController>();
                    rgd.position = new Vector3(oldpos.x + moveBackX, oldpos.y, oldpos.z + moveBackZ);
                    trans.position = new Vector3(oldpos.x + moveBackX, oldpos.y, oldpos.z + moveBackZ);

                    c.motor = c.tmp_Motor;
                    c.breakForce = c.tmp_breakForce;
                    c.steering = c.tmp_Steering;
                    
                    rgd.velocity = c.tmp_Velocity;
                }
            }
        }
    }

    /// <summary>
    /// Moves vehicles by the quad difference between the streaming handler and this handler, in the
    /// direction of that difference: handler at quad 4, this one at 3, quadSizeX 1200 shifts each
    /// vehicle by +1200 on X. Only positions change. Since currentQuadX and currentQuadZ are not
    /// updated, a second call without UpdateCalculation applies the same shift again.
    /// </summary>
    public void translateAIVehicles() {
        int spawningDataLength = Spawning.spawningData.Length;
        for (int spawningIndex = 0; spawningIndex < spawningDataLength; spawningIndex++) {
            GameObject vehicleContainer = Spawning.spawningData[spawningIndex].vehicleContainer;
            if(vehicleContainer != null) {
                int childCount = vehicleContainer.transform.childCount;
                for (int vehicleIndex = 0; vehicleIndex < childCount; vehicleIndex++) {

                    int xOffset = script_StreamingHandler.currentQuadX - currentQuadX;
                    int zOffset = script_StreamingHandler.currentQuadZ - currentQuadZ;

                    Transform t = vehicleContainer.transform.GetChild(vehicleIndex);
                    Vector3 newPosition = new Vector3(t.position.x + xOffset * quadSizeX, t.position.y, t.position.z + zOffset * quadSizeZ);
                    vehicleContainer.transform.GetChild(vehicleIndex).transform.position = newPosition;
                }
            }
        }
    }

    /// <summary>
    /// Order matters. Points are computed for the 3x3 block first, then one pass runs with the
    /// inner-circle band to fill the area near the player, and only then is isRunning set and the
    /// band switched to the ring that every later timed pass uses. Setting abortThread lets a
    /// running runThread loop stop at its next check.
    /// </summary>
    public void init(int quadX, int quadZ) {
        UpdateCalculation(quadX, quadZ);

        if (this.spawnThread != null) {
            abortThread = true;
            this.spawnThread = null;
        }
        this.currentQuadX = quadX;
        this.currentQuadZ = quadZ;

        spawnArea = SpawnArea.InsideInnerCicle;
        spawnVehiclesMain();
        isRunning = true;
        spawnArea = SpawnArea.BetweenInnerCircleAndOuterCircle;
    }

    /// <summary>
    /// Calls calculatePointsForEachSubLaneConnection on the quad and its eight neighbours, passing
    /// each neighbour's offset from the centre (-1, 0 or 1 per axis) with the quad sizes;
    /// neighbours failing the bounds tests are skipped. For example, quadX 3 with ArrayOffsetX 5
    /// and quadZ 0 with ArrayOffsetZ 2 give the centre cell trafficAIQuadData[8].zIndex[2], and the
    /// (1, -1) neighbour is trafficAIQuadData[9].zIndex[1].
    /// </summary>
    public void UpdateCalculation(int quadX, int quadZ) {
        int mainArrayIndex = quadX + ArrayOffsetX;
        int zArrayIndex = quadZ + ArrayOffsetZ;
        // Checks the upper X and Z bounds and the lower X bound; the blocks for the row below
        // also test the lower Z bound before indexing.
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(0, 0, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX + ArrayOffsetX;
        zArrayIndex = quadZ + 1 + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(0, 1, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX + ArrayOffsetX;
        zArrayIndex = quadZ - 1 + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(0, -1, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX + 1 + ArrayOffsetX;
        zArrayIndex = quadZ + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(1, 0, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX - 1 + ArrayOffsetX;
        zArrayIndex = quadZ + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(-1, 0, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX + 1 + ArrayOffsetX;
        zArrayIndex = quadZ + 1 + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(1, 1, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX - 1 + ArrayOffsetX;
        zArrayIndex = quadZ + 1 + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(-1, 1, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX + 1 + ArrayOffsetX;
        zArrayIndex = quadZ - 1 + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(1, -1, quadSizeX, quadSizeZ);
        }
        mainArrayIndex = quadX - 1 + ArrayOffsetX;
        zArrayIndex = quadZ - 1 + ArrayOffsetZ;
        if ((mainArrayIndex < trafficAIQuadData.Length) && (mainArrayIndex >= 0) && (zArrayIndex >= 0) && (zArrayIndex < trafficAIQuadData[mainArrayIndex].zIndex.Length)) {
            trafficAIQuadData[mainArrayIndex].zIndex[zArrayIndex].calculatePointsForEachSubLaneConnection(-1, -1, quadSizeX, quadSizeZ);
        }
        
        // Recorded here as well, so both init and Update leave currentQuadX and currentQuadZ
        // pointing at the block just calculated.
        currentQuadX = quadX;
        currentQuadZ = quadZ;
    }

    /// <summary>
    /// Walks every cell of the grid and has each non-null quad run getNextSubLanes, handing it the
    /// whole grid, its own array indices and the quad sizes.
    /// </summary>
    public void getNextSubLanesForAllSubLanes() {
        int xLength = trafficAIQuadData.Length;
        for (int x = 0; x < xLength; x++) {
            int zLength = trafficAIQuadData[x].zIndex.Length;
            for (int z = 0; z < zLength; z++) {
                if(trafficAIQuadData[x].zIndex[z] != null) {
                    trafficAIQuadData[x].zIndex[z].getNextSubLanes(trafficAIQuadData, x, z, quadSizeX, quadSizeZ);
                }
            }
        }
    }

    /// <summary>
    /// quadIndexX and quadIndexZ are quad coordinates, turned into array indices with the offsets,
    /// and the sublane needs at least two points. The car starts on the sublane's first segment
    /// unless the sublane has at least minSubLanePointCount points and its straight start-to-end
    /// distance exceeds minSubLaneLength, in which case a random segment is used.
    /// </summary>
    public void spawnAICar(int quadIndexX, int quadIndexZ, int LaneIndex, int SubLaneIndex, SpawningData spawningData, GameObject AIVehicle, GameObject vehicleContainer) {

        TrafficAIQuadData quad = this.trafficAIQuadData[quadIndexX + ArrayOffsetX].zIndex[quadIndexZ + ArrayOffsetZ];
        SubLaneConnection subLane = quad.listLaneConnection[LaneIndex].listSubLaneConnection[SubLaneIndex];

        TrafficAI.Point firstPoint = subLane.listPoints[0];
        TrafficAI.Point secondPoint = subLane.listPoints[1];

        int targetPointIndex = 0;

        if (subLane.listPoints.Count >= Spawning.minSubLanePointCount) {
            TrafficAI.Point vecDiff = new TrafficAI.Point();
            getVecDiff(vecDiff, subLane.listPoints[0], subLane.listPoints[subLane.listPoints.Count - 1]);

            float vecLength = getVecLength(vecDiff);
            if (vecLength > Spawning.minSubLaneLength) {
                // Integer Random.Range excludes its upper bound, so with 5 points targetPointIndex
                // is 0 to 3, and targetPointIndex + 1 is at most 4, the last point.
                targetPointIndex = Random.Range(0, subLane.listPoints.Count - 1);
                firstPoint = subLane.listPoints[targetPointIndex];
                secondPoint = subLane.listPoints[targetPointIndex + 1];
            }
        }

        // The height offset is added to both points, so the facing direction stays that of the
        // lane segment.
        Vector3 spawnPosition = new Vector3(firstPoint.posX, firstPoint.posY + spawningData.spawnHeightOffset, firstPoint.posZ);
        Vector3 targetPosition = new Vector3(secondPoint.posX, secondPoint.posY + spawningData.spawnHeightOffset, secondPoint.posZ);

        Vector3 directionVector = (targetPosition - spawnPosition).normalized;

        // No car appears within 30 units of the controlled object, so even the inner-circle pass
        // leaves the player's immediate surroundings empty; without a controlled object this check
        // is skipped.
        if (GameHelper.Base.script_StreamingHandler.controlObject != null) {
            Vector3 playerPosition = GameHelper.Base.script_StreamingHandler.controlObject.transform.position;
            float distance = Vector3.Magnitude(playerPosition - spawnPosition);
            if (distance < 30)
            {
                return;
            }
        }
        
        // Both the nearby-vehicle test and the pool lookup must pass. If the container has no
        // inactive vehicle left, nothing spawns and nothing is counted.
        if (!isThereAnotherVehicle(spawnPosition)) {

            GameObject AI = getSpawnableVehicle(vehicleContainer);
            if(AI == null) {
                return;
            }
            AI.SetActive(true);
            AI.transform.position = spawnPosition;

            AI.transform.rotation = Quaternion.LookRotation(directionVector);

            // Registering the car on the sublane makes spawnVehicles2 skip that sublane while its
            // list is not empty.
            spawningData.containerChildCount++;
            subLane.listAIVehicles.Add(AI);
            Script_AICarController script_AICarController = AI.GetComponent<Script_AICarController>();
            AI.transform.parent = vehicleContainer.transform;

            script_AICarController.script_TrafficAIHandler = this;
            script_AICarController.quadData = quad;
            script_AICarController.currentQuadIndexX = quadIndexX;
            script_AICarController.currentQuadIndexZ = quadIndexZ;
            script_AICarController.currentLaneConnectionIndex = LaneIndex;
            script_AICarController.currentSubLaneConnectionIndex = SubLaneIndex;
            script_AICarController.currentTargetPointIndex = targetPointIndex;
            script_AICarController.ArrayOffsetX = ArrayOffsetX;
            script_AICarController.ArrayOffsetZ = ArrayOffsetZ;
            script_AICarController.Priority = subLane.Priority;

            // Speed is divided by 3.6, the factor between km/h and m/s, so a sublane speed of 54
            // gives an initial velocity of 15 along the facing direction. spawnStart comes last,
            // after all controller fields above are set.
            script_AICarController.GetComponent<Rigidbody>().velocity = AIMath.setVecLength3D(AIMath.getVecNormalized3D(directionVector), (subLane.Speed / 3.6f));
            AI.GetComponent<Script_AICarController>().spawnStart();
        }
    }

    /// <summary>
    /// Repeats spawning passes with no delay until abortThread becomes true.
    /// </summary>
    public void runThread() {
        while (abortThread == false) {
            spawnVehiclesMain();
        }
    }

    /// <summary>
    /// Builds the vehicle pool: numVehicles copies of each AIVehicle are created inactive under
    /// their container, parked at y = -10000. That count limits how many cars of this type can be
    /// active at once, since spawning only reactivates inactive children.
    /// </summary>
    void prespawnAllVehicles() {
        int spawningDataLength = Spawning.spawningData.Length;

        for (int dataIndex = 0; dataIndex < spawningDataLength; dataIndex++) {

            SpawningData sD = Spawning.spawningData[dataIndex];

            int numVehicles = sD.numVehicles;
            for (int i = 0; i < numVehicles; i++) {
                GameObject AI = (GameObject)Instantiate(sD.AIVehicle, new Vector3(0, -10000, 0), Quaternion.identity);
                AI.transform.parent = sD.vehicleContainer.transform;
                AI.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Returns the first inactive child in hierarchy order, or null when all are active;
    /// activeInHierarchy is also false for every child while the container itself is inactive.
    /// </summary>
    GameObject getSpawnableVehicle(GameObject vehicleContainer) {
        int childCount = vehicleContainer.transform.childCount;
        for (int i = 0; i < childCount; i++) {
            GameObject vehicle = vehicleContainer.transform.GetChild(i).gameObject;
            if(vehicle.activeInHierarchy == false) {
                return vehicle;
            }
        }
        return null;
    }

    /// <summary>
    /// Picks a vehicle count per SpawningData and tries that many spawn positions. The default is
    /// numVehicles, and each time window that contains the current in-game hour replaces it, so the
    /// last matching window in the array wins. Nothing happens while tod_Sky, the streaming handler
    /// or its control transform is missing.
    /// </summary>
    public void spawnVehicles() {

        if (tod_Sky != null) {
            if (script_StreamingHandler != null) {
                if (script_StreamingHandler.controlObjectTrans != null) {

                    int spawningDataLength = Spawning.spawningData.Length;
                    for (int dataIndex = 0; dataIndex < spawningDataLength; dataIndex++) {

                        int numVehiclesToSpawn = Spawning.spawningData[dataIndex].numVehicles;
                        int timeDataLength = Spawning.spawningData[dataIndex].spawningTime.Length;

                        for (int i = 0; i < timeDataLength; i++) {

                            int month_from = Spawning.spawningData[dataIndex].spawningTime[i].month_from;
                            int month_to = Spawning.spawningData[dataIndex].spawningTime[i].month_to;
                            int day_from = Spawning.spawningData[dataIndex].spawningTime[i].day_from;
                            int day_to = Spawning.spawningData[dataIndex].spawningTime[i].day_to;
                            int hour_from = Spawning.spawningData[dataIndex].spawningTime[i].hour_from;
                            int hour_to = Spawning.spawningData[dataIndex].spawningTime[i].hour_to;
                            bool useHoursOnly = Spawning.spawningData[dataIndex].spawningTime[i].useHoursOnly;


                            // Each window's month and day must form a valid date in the sky's
                            // current year, because the DateTime constructor throws otherwise.
                            // Minutes are dropped, so comparisons are made in whole hours.
                            DateTime currentDate = new DateTime(tod_Sky.Cycle.Year, tod_Sky.Cycle.Month, tod_Sky.Cycle.Day, (int)tod_Sky.Cycle.Hour, 0, 0, 0);
                            DateTime fromDate = new DateTime(tod_Sky.Cycle.Year, month_from, day_from, hour_from, 0, 0, 0);
                            DateTime toDate = new DateTime(tod_Sky.Cycle.Year, month_to, day_to, hour_to, 0, 0, 0);

                            if (useHoursOnly == false) {
                                // A window whose hours wrap past midnight, such as 22 to 6 between
                                // the same dates, ends one day later.
                                if (hour_from > hour_to) {

                                    toDate = toDate.AddDays(1);

                                }
                                // A range across the year change, like November to February, ends in
                                // the next year, or starts in the last one while the date is before its end.
                                if (toDate < fromDate) {
                                    if (currentDate >= fromDate) toDate = toDate.AddYears(1);
                                    else fromDate = fromDate.AddYears(-1);
                                }
                            }
                            else {

                                // Hours-only windows are compared on one fixed day, so month and
                                // day play no part.
                                currentDate = new DateTime(tod_Sky.Cycle.Year, 1, 1, (int)tod_Sky.Cycle.Hour, 0, 0, 0);
                                fromDate = new DateTime(tod_Sky.Cycle.Year, 1, 1, hour_from, 0, 0, 0);
                                toDate = new DateTime(tod_Sky.Cycle.Year, 1, 1, hour_to, 0, 0, 0);

                                // For 22 to 6: at hour 3 the current time becomes Jan 2 03:00,
                                // inside Jan 1 22:00 to Jan 2 06:00. At hour 12 it stays Jan 1
                                // 12:00, before the start, so the window does not match.
                                if (hour_from > hour_to) {

                                    toDate = toDate.AddDays(1);
                                    // The hours after midnight belong to the window's second day.
                                    if ((int)tod_Sky.Cycle.Hour <= hour_to) currentDate = currentDate.AddDays(1);

                                }
                            }

                            // Both ends are inclusive, so a window from 8 to 17 also matches
                            // during hour 17.
                            if (currentDate >= fromDate && currentDate <= toDate) {
                                numVehiclesToSpawn = Spawning.spawningData[dataIndex].spawningTime[i].numVehicles;
                            }
                        }

                        GameObject vehicleContainer = Spawning.spawningData[dataIndex].vehicleContainer;
                        {
                            int numVehicles = Spawning.spawningData[dataIndex].numVehicles;
                            Debug.LogError("numVehiclesToSpawn: " + numVehiclesToSpawn);

                            // Each attempt is separate: getSpawnPosition may fail after its ten
                            // tries, and spawnAICar may still decline, so fewer cars than
                            // numVehiclesToSpawn can appear.
                            if (numVehiclesToSpawn > 0) {
                                for (int i = 0; i < numVehiclesToSpawn; i++) {
                                    
                                    int spawnQuadIndexX = 0;
                                    int spawnQuadIndexZ = 0;
                                    int spawnLaneIndex = 0;
                                    int spawnSubLaneIndex = 0;
                                    
                                    bool canSpawn = getSpawnPosition(ref spawnQuadIndexX, ref spawnQuadIndexZ, ref spawnLaneIndex, ref spawnSubLaneIndex, Spawning.spawningData[dataIndex].vehicleType);
                                    if (canSpawn) {
                                        spawnAICar(spawnQuadIndexX, spawnQuadIndexZ, spawnLaneIndex, spawnSubLaneIndex, Spawning.spawningData[dataIndex], Spawning.spawningData[dataIndex].AIVehicle, vehicleContainer);
                                    }
                                }
                            }


                        }
                    }
                }
            }

        }
    }

    /// <summary>
    /// Adds this frame's delta to the spawn cycle and runs spawnVehicles2 over the player's quad
    /// and its eight neighbours. With the inner-circle band, the second block only follows if
    /// spawnCycle is 0 or less, since the cycle was just reset. With the ring band, which init
    /// leaves set, the second block runs on every call and resets the timer each time.
    /// </summary>
    public void spawnVehiclesMain() {
        Spawning.currentSpawnCycle += Time.deltaTime;
        if(spawnArea == SpawnArea.InsideInnerCicle) {
            Spawning.currentSpawnCycle = 0;
            spawnVehicles2(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);
            spawnVehicles2(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ + 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ - 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX + 1, script_StreamingHandler.currentQuadZ);
            spawnVehicles2(script_StreamingHandler.currentQuadX - 1, script_StreamingHandler.currentQuadZ);
            spawnVehicles2(script_StreamingHandler.currentQuadX + 1, script_StreamingHandler.currentQuadZ + 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX - 1, script_StreamingHandler.currentQuadZ + 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX + 1, script_StreamingHandler.currentQuadZ - 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX - 1, script_StreamingHandler.currentQuadZ - 1);
        }
        if (Spawning.currentSpawnCycle >= Spawning.spawnCycle || spawnArea == SpawnArea.BetweenInnerCircleAndOuterCircle) {
            Spawning.currentSpawnCycle = 0;
            spawnVehicles2(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ + 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ - 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX + 1, script_StreamingHandler.currentQuadZ);
            spawnVehicles2(script_StreamingHandler.currentQuadX - 1, script_StreamingHandler.currentQuadZ);
            spawnVehicles2(script_StreamingHandler.currentQuadX + 1, script_StreamingHandler.currentQuadZ + 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX - 1, script_StreamingHandler.currentQuadZ + 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX + 1, script_StreamingHandler.currentQuadZ - 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX - 1, script_StreamingHandler.currentQuadZ - 1);
            spawnVehicles2(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);
        }
    }

    /// <summary>
    /// Takes quad coordinates. The border check clamps them onto the grid instead of skipping, so a
    /// neighbour beyond the edge is handled as the edge quad: quadX + ArrayOffsetX = -1 becomes
    /// index 0, and that edge cell is then visited twice in one pass.
    /// </summary>
    public void spawnVehicles2(int quadX, int quadZ) {

        if (tod_Sky != null) {
            if (script_StreamingHandler != null) {
                if (script_StreamingHandler.controlObjectTrans != null) {

                    // border check
                    if (quadX + ArrayOffsetX < 0) {
                        quadX = -ArrayOffsetX;
                    }

                    else if (quadX + ArrayOffsetX >= trafficAIQuadData.Length) {
                        quadX = trafficAIQuadData.Length - 1 - ArrayOffsetX;
                    }
                    if (quadZ + ArrayOffsetZ < 0) {
                        quadZ = -ArrayOffsetZ;
                    }
                    else if (trafficAIQuadData[quadX + ArrayOffsetX].zIndex == null || quadZ + ArrayOffsetZ >= trafficAIQuadData[quadX + ArrayOffsetX].zIndex.Length) {

                        quadZ = trafficAIQuadData[quadX + ArrayOffsetX].zIndex.Length - 1 - ArrayOffsetZ;
                    }
                        

                    TrafficAI.Point playerPos = new TrafficAI.Point(script_StreamingHandler.controlObject.transform.position.x, script_StreamingHandler.controlObject.transform.position.y, script_StreamingHandler.controlObject.transform.position.z);

                    TrafficAIQuadData quad = trafficAIQuadData[quadX + ArrayOffsetX].zIndex[quadZ + ArrayOffsetZ];

                    int lengthLaneConnections = quad.listLaneConnection.Count;

                    for (int laneConnectionIndex = 0; laneConnectionIndex < lengthLaneConnections; laneConnectionIndex++) {

                        LaneConnection laneConnection = quad.listLaneConnection[laneConnectionIndex];
                        if(laneConnection != null) {

                            int sublaneConnectionCount = laneConnection.listSubLaneConnection.Count;
                            for (int subLaneConnectionIndex = 0; subLaneConnectionIndex < sublaneConnectionCount; subLaneConnectionIndex++) {

                            SubLaneConnection subLaneConnection = laneConnection.listSubLaneConnection[subLaneConnectionIndex];
                            if(Spawning.spawningData.Length > 0) {

                            //length
                            TrafficAI.Point vecDiff = new TrafficAI.Point();
                            // Straight distance between the first and last point, not the length
                            // along the points, so a curved sublane counts as shorter than its
                            // path.
                            getVecDiff(vecDiff, subLaneConnection.listPoints[0], subLaneConnection.listPoints[subLaneConnection.listPoints.Count - 1]);

                            float vecLength = getVecLength(vecDiff);


                            //playerdistance
                            TrafficAI.Point vecPlayer = new TrafficAI.Point();
                            // The distance from the sublane's first point to the player decides
                            // the band, as in getSpawnPosition.
                            getVecDiff(vecPlayer, subLaneConnection.listPoints[0], playerPos);

                            float playerDistance = getVecLength(vecPlayer);

                            bool suitableConditions = false;

                            // A first point exactly at innerCircleRadius passes the test of either
                            // band.
                            if(spawnArea == SpawnArea.InsideInnerCicle) {

                            if (vecLength > Spawning.minSubLaneLength && playerDistance <= Spawning.innerCircleRadius) {
                                        suitableConditions = true;
                                    }
                                }
                            else {

                            if (vecLength > Spawning.minSubLaneLength && playerDistance >= Spawning.innerCircleRadius && playerDistance <= Spawning.outerCircleRadius) {
                                        suitableConditions = true;
                                    }
                                }

                            if (suitableConditions) {

                                        // All sublanes in this call use the entry picked in
                                        // Update; with three SpawningData entries and
                                        // randomVehicleIndex 1, only the second entry's container
                                        // and type are tried.
                                        GameObject vehicleContainer = Spawning.spawningData[randomVehicleIndex].vehicleContainer;
                                int numVehicles = Spawning.spawningData[randomVehicleIndex].numVehicles;
                                int numChildren = vehicleContainer.transform.childCount;
                                int vehicleTypeIndex = (int)Spawning.spawningData[randomVehicleIndex].vehicleType;

                                // A sublane gets a car only if it allows the chosen type, has no
                                // AI vehicle registered, is flagged canSpawn and wins a coin toss:
                                // Random.Range(1, 11) gives 1 to 10, and 1 to 5 pass, half of the
                                // ten.
                                if (subLaneConnection.vehicleType[vehicleTypeIndex]) {
                                    if(subLaneConnection.listAIVehicles.Count == 0) {
                                        if(Random.Range(1, 11) <= 5) {
                                            if (subLaneConnection.canSpawn == true) {
                                                                    spawnAICar(quadX, quadZ, laneConnectionIndex, subLaneConnectionIndex, Spawning.spawningData[randomVehicleIndex], Spawning.spawningData[randomVehicleIndex].AIVehicle, vehicleContainer);
                                                                }
                                        }
                                    }

                                }
                            }

                            }
                            }
                        }
                    }
                }
            }

        }
    }

    /// <summary>
    /// Makes up to ten random tries. Each picks a cell in the 3x3 block around the player's quad,
    /// clamped onto the grid, then a random lane and sublane, and accepts them if the sublane
    /// allows vehicleType and its first point lies in the current band. On success the ref outputs
    /// receive quad coordinates (array index minus offset) and true is returned; on failure they
    /// keep the caller's values.
    /// </summary>
    public bool getSpawnPosition(ref int spawnQuadX, ref int spawnQuadZ, ref int spawnLaneIndex, ref int spawnSubLaneIndex, VehicleType vehicleType) {

        int breakCount = 0;

        bool isSuccess = false;

        Vector3 Pos = script_StreamingHandler.controlObjectPosition;
        TrafficAI.Point playerPos = new TrafficAI.Point(Pos.x, Pos.y, Pos.z);

        while (isSuccess == false && breakCount < 10) {

            breakCount++;

            // The upper bound is exclusive: with currentQuadX + ArrayOffsetX = 4 the index is 3, 4
            // or 5.
            int QuadX = UnityEngine.Random.Range((script_StreamingHandler.currentQuadX + ArrayOffsetX - 1), script_StreamingHandler.currentQuadX + ArrayOffsetX + 2);
            int QuadZ = UnityEngine.Random.Range((script_StreamingHandler.currentQuadZ + ArrayOffsetZ - 1), script_StreamingHandler.currentQuadZ + ArrayOffsetZ + 2);

             
            if (QuadX < 0) {
                QuadX = 0;
            }
            if (QuadX >= this.trafficAIQuadData.Length) {
                QuadX = this.trafficAIQuadData.Length - 1;
            }
            // A skipped try still counts toward the ten.
            if(trafficAIQuadData[QuadX] == null) {
                continue;
            }
            if (QuadZ < 0) {
                QuadZ = 0;
            }
            if(QuadZ >= this.trafficAIQuadData[QuadX].zIndex.Length) {
                QuadZ = this.trafficAIQuadData[QuadX].zIndex.Length - 1;
            }

            if (trafficAIQuadData[QuadX] == null || trafficAIQuadData[QuadX].zIndex == null || trafficAIQuadData[QuadX].zIndex[QuadZ] == null) continue;

            TrafficAIQuadData quad = this.trafficAIQuadData[QuadX].zIndex[QuadZ];

            if (quad == null) continue;


            int numLaneConnections = quad.listLaneConnection.Count;
            if (numLaneConnections == 0) {
                continue;
            }
            int LaneIndex = Random.Range(0, numLaneConnections);

            LaneConnection laneConnection = quad.listLaneConnection[LaneIndex];
            if (laneConnection == null) continue;

            int numSubLaneConnections = laneConnection.listSubLaneConnection.Count;
            int SubLaneIndex = Random.Range(0, numSubLaneConnections);

            SubLaneConnection subLaneConnection = laneConnection.listSubLaneConnection[SubLaneIndex];
            if (subLaneConnection == null || subLaneConnection.vehicleType[(int)vehicleType] == false) continue;
            

            TrafficAI.Point firstPoint = subLaneConnection.listPoints[0];

            if(spawnArea == SpawnArea.InsideInnerCicle) {
                TrafficAI.Point distanceVec = new TrafficAI.Point();
                getVecDiff(distanceVec, playerPos, firstPoint);
                float distance = getVecLength(distanceVec);
                if(distance > Spawning.innerCircleRadius) {
                    continue;
                }
            }
            if (spawnArea == SpawnArea.BetweenInnerCircleAndOuterCircle) {
                TrafficAI.Point distanceVec = new TrafficAI.Point();
                getVecDiff(distanceVec, playerPos, firstPoint);
                float distance = getVecLength(distanceVec);
                if (distance < Spawning.innerCircleRadius || distance > Spawning.outerCircleRadius) {
                    continue;
                }
            }
            spawnQuadX = QuadX - ArrayOffsetX;
            spawnQuadZ = QuadZ - ArrayOffsetZ;
            spawnLaneIndex = LaneIndex;
            spawnSubLaneIndex = SubLaneIndex;

            
                isSuccess = true;
                
            

        }

        if(isSuccess == true) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Euclidean length; (3, 4, 0) gives 5.
    /// </summary>
    public float getVecLength(TrafficAI.Point vec) {

        float vecLength = Mathf.Sqrt(vec.posX * vec.posX + vec.posY * vec.posY + vec.posZ * vec.posZ);

        return vecLength;
    }

    /// <summary>
    /// Writes vecTo minus vecFrom into resultVec instead of returning a new point, so callers pass
    /// in a Point to fill.
    /// </summary>
    public void getVecDiff(TrafficAI.Point resultVec, TrafficAI.Point vecFrom, TrafficAI.Point vecTo) {
        resultVec.posX = vecTo.posX - vecFrom.posX;
        resultVec.posY = vecTo.posY - vecFrom.posY;
        resultVec.posZ = vecTo.posZ - vecFrom.posZ;
    }

    /// <summary>
    /// True when any child of any container lies within 30 units of pos. Inactive pool children are
    /// measured too, at whatever position they hold, and the loop runs over all children even after
    /// a hit.
    /// </summary>
    bool isThereAnotherVehicle(Vector3 pos) {
        bool isThereAnotherVehicle_b = false;

        int spawningDataLength = Spawning.spawningData.Length;
        for (int spawningIndex = 0; spawningIndex < spawningDataLength; spawningIndex++) {
            int childCount = Spawning.spawningData[spawningIndex].vehicleContainer.transform.childCount;
            for (int childIndex = 0; childIndex < childCount; childIndex++) {

                Transform child = Spawning.spawningData[spawningIndex].vehicleContainer.transform.GetChild(childIndex);

                float distance = Vector3.Magnitude(child.position - pos);
                if (distance < 30)
                {
                        isThereAnotherVehicle_b = true;
                }
            }
        }

        return isThereAnotherVehicle_b;
    }

    /// <summary>
    /// Sets the flag runThread checks, so its loop stops at the next check.
    /// </summary>
    void OnApplicationQuit() {
        abortThread = true;
    }
    /// <summary>
    /// Stops the intersection thread started in Start.
    /// </summary>
    void OnDestroy() {
        IntersectThread.abortThread();
    }
}

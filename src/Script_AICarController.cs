/*
 * Drives one AI traffic vehicle along a lane graph of quads, lane connections, sub-lanes and
 * points held by the traffic handler. Each physics step turns that graph into wheel collider
 * steering, motor and brake torque. spawnStart has to run once quadData and the current indices
 * are set: it registers intersect data, caches components and picks up to three lookahead
 * sub-lanes this vehicle type may use. FixedUpdate then advances the target point and shifts the
 * lookahead window at each sub-lane end. It collects the nearest obstacle from other cars, hold
 * lines and the control object into shared fields, and turns that into a throttle factor. Each car
 * lists itself in its sub-lane's listAIVehicles, which other cars scan, and enable, disable and
 * destroy remove those entries.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VacuumShaders.TerrainToMesh;
using GameHelper;
using UnityEngine.UI;

public class Script_AICarController : MonoBehaviour
{
    public GameObject wheelsKinematicOn;
    public GameObject wheelsKinematicOff;
    /// <summary>
    /// OnDisable puts this transform back at refTrailerOffset with identity local rotation, so a
    /// car that is reused after deactivation starts with its trailer straight behind it.
    /// </summary>
    public Transform refTrailer;
    public Vector3 refTrailerOffset;

    /// <summary>
    /// Cached in spawnStart; FixedUpdate reads it without a null check, so spawnStart has to run
    /// before the first physics step.
    /// </summary>
    Transform theTrans;
    /// <summary>
    /// Each axle gets steering angle or motor torque by its own flags, but FixedUpdate writes brake
    /// torque directly to indices 0 and 1, so the list needs at least two entries.
    /// </summary>
    public List<AxleInfo> axleInfos; // the information about each individual axle

    /// <summary>
    /// Its local position becomes the rigidbody centre of mass in spawnStart.
    /// </summary>
    public GameObject CoG;
    public float maxMotorTorque;
    /// <summary>
    /// breakForce multiplies maxMotorTorque, so this negative factor turns the motor into reverse
    /// torque; with the default -8, an overspeeding car gets eight times its full torque backwards.
    /// </summary>
    public float maxBrakeForce = -8.0f;
    /// <summary>
    /// Also caps the raw angle to the target before it is divided by SteeringAngleDivider, and
    /// scales the speed cut in curves in FixedUpdate.
    /// </summary>
    public float maxSteeringAngle;

    /// <summary>
    /// Rebuilt each FixedUpdate from the current sub-lane's point at currentTargetPointIndex; stays
    /// a default Point when the sub-lane has no points.
    /// </summary>
    TrafficAI.Point targetPoint = new TrafficAI.Point();
    /// <summary>
    /// The target point in the xz plane (y holds world z), shifted sideways by calculateTargetPoint
    /// once calculateFinalTargetPoint is set.
    /// </summary>
    Vector2 targetPosition = Vector2.zero;
    /// <summary>
    /// Distance in the xz plane from the car pivot to targetPosition, recomputed each step.
    /// </summary>
    float magnitude;
    [HideInInspector]
    public Rigidbody theRigid;

    [HideInInspector]
    public float currentSpeed;

    public bool displayCurrentSpeed;
    public bool displayIntersections;

    /// <summary>
    /// The target counts as reached when either the pivot or targetPointReacher is closer than this
    /// in the xz plane.
    /// </summary>
    public float targetReachDistance;
    TOD_Sky todSky;
    [HideInInspector]
    public Script_TrafficAIHandler script_TrafficAIHandler;
    /// <summary>
    /// quadData plus the two lane indices below locate the current sub-lane as
    /// quadData.listLaneConnection[lane].listSubLaneConnection[subLane]; quadData itself is
    /// trafficAIQuadData[currentQuadIndexX].zIndex[currentQuadIndexZ]. All of them are rewritten
    /// together on every sub-lane switch.
    /// </summary>
    [HideInInspector]
    public TrafficAI.TrafficAIQuadData quadData;
    [HideInInspector]
    public int currentQuadIndexX;
    [HideInInspector]
    public int currentQuadIndexZ;
    [HideInInspector]
    public int currentLaneConnectionIndex;
    [HideInInspector]
    public int currentSubLaneConnectionIndex;
    /// <summary>
    /// Index into the current sub-lane's listPoints; reset to 0 on each switch and advanced when
    /// the target is reached or falls behind the car.
    /// </summary>
    [HideInInspector]
    public int currentTargetPointIndex;
    [HideInInspector]
    public int ArrayOffsetX;
    [HideInInspector]
    public int ArrayOffsetZ;

    /// <summary>
    /// Upper bound in m/s on maxSpeedOfSubLane, because it is compared with the rigidbody speed
    /// after the km/h to m/s conversion.
    /// </summary>
    public float maxSpeed;
    /// <summary>
    /// Speed limit for this step in m/s: sub-lane Speed divided by 3.6, reduced while steering
    /// hard, plus speedOffset, capped at maxSpeed. OnDisable zeroes it.
    /// </summary>
    private float maxSpeedOfSubLane;

    /// <summary>
    /// The four light arrays are switched through ActivateGameObjects, which skips null entries, so
    /// gaps in the arrays are allowed.
    /// </summary>
    public GameObject[] Master_DrivingLights;
    public GameObject[] Master_BrakeLights;
    public GameObject[] Master_BlinkerLightsLeft;
    public GameObject[] Master_BlinkerLightsRight;

    /// <summary>
    /// Cast to int and used as an index into each sub-lane's vehicleType flags, which decide which
    /// successor sub-lanes this car may take.
    /// </summary>
    public GameHelper.VehicleType vehicleType;
    [HideInInspector]
    public int Priority;

    private float blinkerCurrentOnTime_Left;        //aktueller coundown
    private float blinkerCurrentOffTime_Left;       //aktueller coundown
    private float blinkerCurrentOnTime_Right;       //aktueller coundown
    private float blinkerCurrentOffTime_Right;       //aktueller coundown
    public float blinkerOnTime_Left;           //eingestellte Blinker ZEIT
    public float blinkerOffTime_Left;        //eingestellte Blinker ZEIT
    public float blinkerOnTime_Right;          //eingestellte Blinker ZEIT
    public float blinkerOffTime_Right;       //eingestellte Blinker ZEIT

    /// <summary>
    /// Phase flags of the blinker cycle: true while the lamps are in their on time, false during
    /// their off time.
    /// </summary>
    private bool blinkerIsOn_Left;
    private bool blinkerIsOn_Right;

    private Script_StreamingHandler script_StreamingHandler;

    [HideInInspector]
    public float steering;
    [HideInInspector]
    public float motor;
    [HideInInspector]
    public float breakForce;

    /// <summary>
    /// Lookahead window of up to three sub-lanes after the current one; a null entry ends the
    /// chain, and the entries after it stay null too.
    /// </summary>
    TrafficAI.SubLaneConnection nextSubLane0;
    TrafficAI.SubLaneConnection nextSubLane1;
    TrafficAI.SubLaneConnection nextSubLane2;
    /// <summary>
    /// The sub-lane left at the most recent switch; disable and destroy also remove this car from
    /// it.
    /// </summary>
    TrafficAI.SubLaneConnection lastSLC;
    /// <summary>
    /// Set to the current sub-lane whenever an obstacle or control-object scan reads it, so disable
    /// and destroy know which list to clean.
    /// </summary>
    TrafficAI.SubLaneConnection _currentSLC;
    /// <summary>
    /// Graph links for the lookahead sub-lanes; nextLane0 supplies the quad and lane indices taken
    /// over at the next switch.
    /// </summary>
    TrafficAI.NextLane nextLane0;
    TrafficAI.NextLane nextLane1;
    TrafficAI.NextLane nextLane2;

    /// <summary>
    /// Nearest-obstacle accumulators, zeroed each FixedUpdate and then filled by the lane scans,
    /// the zipper scan, hold lines and the control object in that order.
    /// </summary>
    private float nearestDistanceToObstacle;
    /// <summary>
    /// Hit counter; while it is 0, nearestDistanceToObstacle is still unset, so the first hit
    /// overwrites the distance whatever its size and later hits must be nearer.
    /// </summary>
    private int numFoundObstaclesFull;
    private float currentSpeedOfObstacle;
    private bool isInFront;

    [HideInInspector]
    public GameObject trafficDirectionHoldLine;
    [HideInInspector]
    public bool isInTrafficLightTrigger;
    [HideInInspector]
    public TrafficLights.TrafficDirection trafficDirection;

    [HideInInspector]
    public GameObject rightOfWayHoldLine;
    [HideInInspector]
    public bool isInRightOfWayTrigger;

    [HideInInspector]
    public Script_TrafficAI_RightOfWay_Trigger rightOfWay_Trigger;

    [HideInInspector]
    public float finalBrakeForce;

    [HideInInspector]
    private int frameCounter;

    /// <summary>
    /// Gap this car keeps in front; added to the obstacle car's brakeDistanceBack to form
    /// brakeBehindDistance, e.g. 3 + 3 = 6 with the defaults.
    /// </summary>
    public float brakeDistanceFront = 3;
    public float brakeDistanceBack = 3;

    [HideInInspector]
    public float brakeDistanceBackOfNearestObstacle;
    /// <summary>
    /// Brake light timers: the lamps change state only after the braking or non-braking condition
    /// has held for 0.3 s in a row, so one-step changes in breakForce don't toggle them.
    /// </summary>
    private float currentBrakeLightOnTime;
    private float currentBrakeLightOffTime;
    private float brakeLightOnTime = 0.3f;
    private float brakeLightOffTime = 0.3f;
    [HideInInspector]
    public float brakeBehindDistance;

    [HideInInspector]
    public Vector3 tmp_Velocity;
    [HideInInspector]
    public float tmp_Motor;
    [HideInInspector]
    public float tmp_breakForce;
    [HideInInspector]
    public float tmp_Steering;

    /// <summary>
    /// drivingOffset is drawn between these two in spawnStart; its sign selects the angle handed to
    /// VecRotateY and its absolute value sets the length of the shift.
    /// </summary>
    public float maxDrivingOffsetLeft;
    public float maxDrivingOffsetRight;
    [HideInInspector]
    public float drivingOffset;
    [HideInInspector]
    Vector2 lastTargetPosition;
    [HideInInspector]
    public bool calculateFinalTargetPoint;
    [HideInInspector]
    public float speedOffset;

    public float viewCone_ControlObject = 15f;
    public float viewCone_ControlObjectTrailer = 30f;
    
    /// <summary>
    /// Second probe point: its xz distance is a second reach test, and the vector from the pivot to
    /// it gives the heading in the zipper and right-of-way checks.
    /// </summary>
    public Transform targetPointReacher;
    /// <summary>
    /// A to D are the car's footprint corners; other cars test their probe lines against the edges
    /// AB, BC, CD and DA. This car's own probe lines run A–D, B–C and E–F.
    /// </summary>
    public Transform subLaneIntersectPoint_A;
    public Transform subLaneIntersectPoint_B;
    public Transform subLaneIntersectPoint_C;
    public Transform subLaneIntersectPoint_D;
    public Transform subLaneIntersectPoint_E;
    public Transform subLaneIntersectPoint_F;

    private float debug_IntersectPointA_X;
    private float debug_IntersectPointA_Z;
    private float debug_IntersectPointB_X;
    private float debug_IntersectPointB_Z;
    private float debug_IntersectPointC_X;
    private float debug_IntersectPointC_Z;
    private float debug_IntersectPointD_X;
    private float debug_IntersectPointD_Z;
    private float debug_SubLaneStartPos_X;
    private float debug_SubLaneStartPos_Z;
    private float debug_SubLaneEndPos_X;
    private float debug_SubLaneEndPos_Z;
    private float debug_IntersectResult_X;
    private float debug_IntersectResult_Z;

    /// <summary>
    /// Output of detectControlObject; only meaningful in a step where that call returned true.
    /// </summary>
    private float distanceToControlObject;
    private float distanceToControlObjectTrailer;

    public float minSpeedOffset = -5f;
    public float maxSpeedOffset = 5f;

    /// <summary>
    /// Speed bands in m/s and radii for the zipper scan, chosen in FixedUpdate from currentSpeed.
    /// </summary>
    public float ZipperSlow_Radius;
    public float ZipperSlow_Speed;
    public float ZipperMedium_Radius;
    public float ZipperMedium_Speed;
    public float ZipperFast_Radius;
    [HideInInspector]
    public float ZipperRadius = 50f;
    /// <summary>
    /// Drawn between 0 and 0.3 in spawnStart and subtracted from every zipper hit distance, so cars
    /// at the same gap differ slightly.
    /// </summary>
    private float ZipperRandomValue;

    /// <summary>
    /// The clamped angle to the target is divided by this before it becomes steering; with 2, a 30
    /// degree angle steers 15 degrees.
    /// </summary>
    public float SteeringAngleDivider = 2;

    [HideInInspector]
    public GameHelper.IntersectData intersectData;

    /// <summary>
    /// Counts consecutive steps spent outside the spawning outer circle; reset to 0 as soon as the
    /// car is inside again.
    /// </summary>
    private int destroyBufferCounter = 0;
    private bool CoRoutineIsRunning = false;
    
    /// <summary>
    /// Seconds the motor stays off after a collision, counted in fixed time steps.
    /// </summary>
    public float maxCrashWaitTime;
    private float currentCrashWaitTime = 0f;
    private bool isCrashed;

    private string strfoundControlObject = string.Empty;
    private bool daIstWasDrin;
    private bool WirHupfenRein;
    private bool debug1;
    private bool debug2;
    private bool debug3;
    private bool debug4;

    public Text text_licencePlateFront;
    public Text text_licencePlateBack;

    // Start is called before the first frame update
    void Start()
    {
        // One generated plate is written to both texts, so front and back always match; either
        // text may be left unassigned.
        string licencePlate = GameHelper.LicensePlateGenerator.generateLicencePlate();

        if (text_licencePlateFront != null)
        {
            text_licencePlateFront.text = licencePlate;
        }

        if (text_licencePlateBack != null)
        {
            text_licencePlateBack.text = licencePlate;
        }
    }

    /// <summary>
    /// Prepares the car for a run, whether fresh or reused after deactivation; quadData, the quad
    /// indices, currentLaneConnectionIndex and currentSubLaneConnectionIndex must already point at
    /// a valid sub-lane.
    /// </summary>
    public void spawnStart()
    {
        // A car reused after a crash must not start out in the crashed motor-off state.
        currentCrashWaitTime = 0f;
        isCrashed = false;
        // The old intersect slot is handed back before a new one is taken, so repeated spawns hold
        // one slot at a time.
        if (intersectData != null)
        {
            GameHelper.IntersectThread.removeIntersectData(intersectData);
        }
        intersectData = GameHelper.IntersectThread.addIntersectData();
        // A new random value for each spawn, used in getZipperObstacles.
        ZipperRandomValue = UnityEngine.Random.Range(0.0f, 0.3f);

        destroyBufferCounter = 0;
        TrafficAI.SubLaneConnection sc = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex];
        // A new side offset and speed offset for each spawn make cars on the same lane differ;
        // e.g. offsets -1 and 1 give a shift somewhere between one unit to either side.
        drivingOffset = UnityEngine.Random.Range(maxDrivingOffsetLeft, maxDrivingOffsetRight);
        speedOffset = UnityEngine.Random.Range(minSpeedOffset, maxSpeedOffset);

        
        theTrans = this.gameObject.transform;
        theRigid = (this.gameObject.transform).GetComponent<Rigidbody>();
        // Uses the CoG child's local position as the centre of mass, which moves the balance point
        // of the physics body.
        theRigid.centerOfMass = CoG.GetComponent<Transform>().localPosition;
        todSky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();

        script_StreamingHandler = GameHelper.Base.script_StreamingHandler;

        // Clears the lookahead first, so values from a previous run can't survive when the graph
        // has fewer successors now.
        nextSubLane0 = null;
        nextSubLane1 = null;
        nextSubLane2 = null;

        // Random.Range with ints excludes the upper bound, so with 3 successors it returns 0, 1 or
        // 2; with 0 successors the numCount check below skips the pick.
        int numCount = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listNextLanes.Count;
        int randomLane = UnityEngine.Random.Range(0, numCount);

        if (numCount > 0)
        {
            nextLane0 = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listNextLanes[randomLane];
            nextSubLane0 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane0.quadIndexX].zIndex[nextLane0.quadIndexZ].listLaneConnection[nextLane0.LaneConnectionIndex].listSubLaneConnection[nextLane0.SubLaneConnectionIndex];

            // When the random pick forbids this vehicle type, the loop walks all successors and
            // stops at the first allowed one; e.g. flags false, true, false pick index 1.
            if (!nextSubLane0.vehicleType[(int)vehicleType])
            {
                for (int i = 0; i < numCount; i++)
                {
                    nextLane0 = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listNextLanes[i];
                    nextSubLane0 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane0.quadIndexX].zIndex[nextLane0.quadIndexZ].listLaneConnection[nextLane0.LaneConnectionIndex].listSubLaneConnection[nextLane0.SubLaneConnectionIndex];

                    if (nextSubLane0.vehicleType[(int)vehicleType])
                    {
                        break;
                    }
                }

                // If the loop ran out without an allowed successor, the last one tried is still
                // forbidden and the chain ends here.
                if (!nextSubLane0.vehicleType[(int)vehicleType])
                {
                    nextSubLane0 = null;
                }
            }
        }

        // The second level starts from nextSubLane0's own successors with the same random pick and
        // fallback; it runs only when the first level found a lane.
        if (nextSubLane0 != null)
        {
            numCount = nextSubLane0.listNextLanes.Count;
            randomLane = UnityEngine.Random.Range(0, numCount);

            if (numCount > 0)
            {
                nextLane1 = nextSubLane0.listNextLanes[randomLane];
                nextSubLane1 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane1.quadIndexX].zIndex[nextLane1.quadIndexZ].listLaneConnection[nextLane1.LaneConnectionIndex].listSubLaneConnection[nextLane1.SubLaneConnectionIndex];

                if (!nextSubLane1.vehicleType[(int)vehicleType])
                {
                    for (int i = 0; i < numCount; i++)
                    {
                        nextLane1 = nextSubLane0.listNextLanes[i];
                        nextSubLane1 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane1.quadIndexX].zIndex[nextLane1.quadIndexZ].listLaneConnection[nextLane1.LaneConnectionIndex].listSubLaneConnection[nextLane1.SubLaneConnectionIndex];

                        if (nextSubLane1.vehicleType[(int)vehicleType])
                        {
                            break;
                        }
                    }

                    if (!nextSubLane1.vehicleType[(int)vehicleType])
                    {
                        nextSubLane1 = null;
                    }
                }
            }
        }

        // The third level repeats the same pick from nextSubLane1, filling the three-lane
        // lookahead that the obstacle and control-object scans read.
        if (nextSubLane1 != null)
        {
            numCount = nextSubLane1.listNextLanes.Count;
            randomLane = UnityEngine.Random.Range(0, numCount);

            if (numCount > 0)
            {
                nextLane2 = nextSubLane1.listNextLanes[randomLane];
                nextSubLane2 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane2.quadIndexX].zIndex[nextLane2.quadIndexZ].listLaneConnection[nextLane2.LaneConnectionIndex].listSubLaneConnection[nextLane2.SubLaneConnectionIndex];

                if (!nextSubLane2.vehicleType[(int)vehicleType])
                {
                    for (int i = 0; i < numCount; i++)
                    {
                        nextLane2 = nextSubLane1.listNextLanes[i];
                        nextSubLane2 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane2.quadIndexX].zIndex[nextLane2.quadIndexZ].listLaneConnection[nextLane2.LaneConnectionIndex].listSubLaneConnection[nextLane2.SubLaneConnectionIndex];

                        if (nextSubLane2.vehicleType[(int)vehicleType])
                        {
                            break;
                        }
                    }

                    if (!nextSubLane2.vehicleType[(int)vehicleType])
                    {
                        nextSubLane2 = null;
                    }
                }
            }
        }
        
        if (theRigid != null)
        {
            
            Vector3 directionToAccelerate = theTrans.forward;
            directionToAccelerate = Vector3.Normalize(directionToAccelerate);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Copies the wheel collider's world pose onto its first child transform, so the visible wheel
    /// follows suspension, steering and spin; colliders without children are left alone.
    /// </summary>
    public void ApplyLocalPositionToVisuals(WheelCollider collider)
    {
        if (collider.transform.childCount == 0)
        {
            return;
        }

        Transform visualWheel = collider.transform.GetChild(0);

        Vector3 position;
        Quaternion rotation;
        collider.GetWorldPose(out position, out rotation);

        visualWheel.transform.position = position;
        visualWheel.transform.rotation = rotation;
    }

    /// <summary>
    /// One physics step: despawn checks, target point advance and sub-lane switching, speed limit,
    /// obstacle gathering, throttle factor, lights, steering, then writing torques and angles to
    /// the wheel colliders. currentSpeed is read before it is refreshed below, so the zipper band
    /// uses last step's speed.
    /// </summary>
    private void FixedUpdate()
    {
        // Bands by speed: e.g. with ZipperSlow_Speed 5 and ZipperMedium_Speed 15, 3 m/s picks the
        // slow radius, 10 the medium and 20 the fast one.
        if(currentSpeed < ZipperSlow_Speed)
        {
            ZipperRadius = ZipperSlow_Radius;
        }

        if (currentSpeed >= ZipperSlow_Speed && currentSpeed < ZipperMedium_Speed)
        {
            ZipperRadius = ZipperMedium_Radius;
        }

        if(currentSpeed >= ZipperMedium_Speed)
        {
            ZipperRadius = ZipperFast_Radius;
        }

        // Brake torque starts each step at 0 and is set to 200 below only while inside
        // brakeBehindDistance, so the wheels stop being held once the gap opens.
        axleInfos[0].leftWheel.brakeTorque = 0f;
        axleInfos[1].leftWheel.brakeTorque = 0f;
        axleInfos[0].rightWheel.brakeTorque = 0f;
        axleInfos[1].rightWheel.brakeTorque = 0f;

        // When the control object exists and the car is farther away than the outer spawning
        // circle, it counts steps.
        if(GameHelper.Base.script_StreamingHandler.controlObject != null && Vector3.Magnitude(theTrans.position - GameHelper.Base.script_StreamingHandler.controlObject.transform.position) > GameHelper.Base.script_TrafficAIHandler.Spawning.outerCircleRadius)
        {
            destroyBufferCounter++;

            // Needs 20 steps in a row outside the circle, about 0.4 s at a 0.02 s fixed step,
            // before deactivation; the rest of this step still runs after SetActive(false).
            if(destroyBufferCounter >= 20)
            {
                this.gameObject.SetActive(false);
            }
        }
        else
        {
            destroyBufferCounter = 0;
        }

        // Cars that fall below DestroyAtHeight are deactivated right away.
        if (theTrans.position.y < GameHelper.Base.script_TrafficAIHandler.Spawning.DestroyAtHeight)
        {
            this.gameObject.SetActive(false);
        }

        targetPoint = new TrafficAI.Point();

        // Sub-lanes without points leave targetPoint at its default.
        if (quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listPoints.Count > 0)
        {
            targetPoint = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listPoints[currentTargetPointIndex];
        }

        Priority = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].Priority;

        targetPosition = new Vector2(targetPoint.posX, targetPoint.posZ);

        // After the first switch, the raw point is shifted sideways by drivingOffset along a
        // direction taken from the previous target.
        if(calculateFinalTargetPoint)
        {
            targetPosition = calculateTargetPoint(targetPosition, lastTargetPosition);
        }

        // Vector2 values convert to Vector3 with z 0, so both magnitudes are distances in the xz
        // plane.
        magnitude = Vector3.Magnitude(targetPosition - (new Vector2(this.transform.position.x, this.transform.position.z)));
        float magnitudeOfTarget = Vector3.Magnitude(targetPosition - (new Vector2(targetPointReacher.position.x, targetPointReacher.position.z)));

        // A target more than 90 degrees off the car's forward counts as passed, so a car that
        // overshoots a point doesn't turn back for it.
        bool isInFrontOfTargetPoint = isObjInFront(this.gameObject, new Vector3(targetPoint.posX, targetPoint.posY, targetPoint.posZ), 90f);

        // Any of the three conditions moves to the next point; this can happen once per step at
        // most.
        if (magnitude < targetReachDistance || magnitudeOfTarget < targetReachDistance || !isInFrontOfTargetPoint)
        {
            currentTargetPointIndex++;

            // The switch fires at Count - 1, so the last point of a sub-lane is never a target;
            // with 5 points, indices 0 to 3 are driven and reaching index 4 starts the switch.
            if (currentTargetPointIndex >= quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listPoints.Count - 1)
            {
                int numCount = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listNextLanes.Count;
                
                // A sub-lane without successors ends the run and the car is deactivated instead.
                if (numCount > 0)
                {
                    // Leaves the old sub-lane's vehicle list so cars there stop seeing it, and
                    // keeps a reference in lastSLC for later cleanup.
                    quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].listAIVehicles.Remove(this.gameObject);
                    lastSLC = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex];

                    //new lane
                    int tmpX = nextLane0.quadIndexX;
                    // nextLane0's indices are saved before the window shifts, since nextLane0 is
                    // overwritten just below and these indices become the new current sub-lane.
                    int tmpZ = nextLane0.quadIndexZ;
                    int tmpLaneIndex = nextLane0.LaneConnectionIndex;
                    int tmpSubLaneIndex = nextLane0.SubLaneConnectionIndex;

                    // Shifts the lookahead one place: 1 becomes 0 and 2 becomes 1, leaving the
                    // third slot to be picked again.
                    nextLane0 = nextLane1;
                    nextLane1 = nextLane2;

                    //nextLane2 will be generated below
                    nextSubLane0 = nextSubLane1;
                    nextSubLane1 = nextSubLane2;

                    if (nextSubLane1 != null)
                    {
                        numCount = nextSubLane1.listNextLanes.Count;

                        // When the new nextSubLane1 has no successors, nextSubLane2 stays empty
                        // and the switch to the new sub-lane goes on.
                        if (numCount == 0)
                        {
                            nextSubLane2 = null;
                        }
                    }

                    // With numCount 0 the pick yields 0 and is not used, because the check below
                    // also requires a positive count.
                    int randomLane = UnityEngine.Random.Range(0, numCount);

                    // The new third lookahead lane is picked from nextSubLane1's successors with
                    // the same random pick and allowed-type fallback as in spawnStart.
                    if (nextSubLane1 != null && numCount > 0)
                    {
                        nextLane2 = nextSubLane1.listNextLanes[randomLane];
                        nextSubLane2 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane2.quadIndexX].zIndex[nextLane2.quadIndexZ].listLaneConnection[nextLane2.LaneConnectionIndex].listSubLaneConnection[nextLane2.SubLaneConnectionIndex];

                        if (!nextSubLane2.vehicleType[(int)vehicleType])
                        {
                            for (int i = 0; i < numCount; i++)
                            {
                                nextLane2 = nextSubLane1.listNextLanes[i];
                                nextSubLane2 = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[nextLane2.quadIndexX].zIndex[nextLane2.quadIndexZ].listLaneConnection[nextLane2.LaneConnectionIndex].listSubLaneConnection[nextLane2.SubLaneConnectionIndex];

                                if (nextSubLane2.vehicleType[(int)vehicleType])
                                {
                                    break;
                                }
                            }

                            if (!nextSubLane2.vehicleType[(int)vehicleType])
                            {
                                nextSubLane2 = null;
                            }
                        }
                    }
                    
                    // The car now runs on the sub-lane saved from nextLane0, starting at its first
                    // point.
                    quadData = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpX].zIndex[tmpZ];
                    currentQuadIndexX = tmpX;
                    currentQuadIndexZ = tmpZ;
                    currentLaneConnectionIndex = tmpLaneIndex;
                    currentSubLaneConnectionIndex = tmpSubLaneIndex;
                    currentTargetPointIndex = 0;

                    // From now on target points get the sideways offset, because
                    // lastTargetPosition holds a real previous target.
                    calculateFinalTargetPoint = true;

                    // Registers in the new sub-lane's list, which other cars' obstacle scans read.
                    quadData.listLaneConnection[tmpLaneIndex].listSubLaneConnection[tmpSubLaneIndex].listAIVehicles.Add(this.gameObject);

                    // A new current sub-lane that forbids this vehicle type ends the run.
                    if (!quadData.listLaneConnection[tmpLaneIndex].listSubLaneConnection[tmpSubLaneIndex].vehicleType[(int)vehicleType])
                    {
                        this.gameObject.SetActive(false);
                    }
                }
                else
                {
                    this.gameObject.SetActive(false);
                }
            }

            // Stored on each advance and used by calculateTargetPoint as the previous target.
            lastTargetPosition = targetPosition;
        }

        // Sub-lane Speed is treated as km/h; dividing by 3.6 gives m/s, e.g. 50 becomes 13.9.
        maxSpeedOfSubLane = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].Speed / 3.6f;

        // Above 5 degrees of steering the limit falls linearly toward half: steering 20 with
        // maxSteeringAngle 40 gives ratio 0.5, so 13.9 m/s becomes 6.94 × 0.5 + 6.94 = 10.4.
        if(Mathf.Abs(steering) > 5f)
        {
            float tmpSteerDegree = Mathf.Abs(steering);
            float ratio = 1f - (tmpSteerDegree / maxSteeringAngle);

            maxSpeedOfSubLane = ((maxSpeedOfSubLane / 2f) * ratio) + (maxSpeedOfSubLane / 2f);
        }

        // Add Random Speed Offset to the Traffic
        maxSpeedOfSubLane += speedOffset;

        // The random speed offset can't push the limit past the car's own maxSpeed.
        if(maxSpeedOfSubLane > maxSpeed)
        {
            maxSpeedOfSubLane = maxSpeed;
        }

        // Full forward torque unless a rule below lowers the factor.
        breakForce = 1;

        currentSpeed = theRigid.velocity.magnitude;

        // Overspeed switches to the strong reverse factor maxBrakeForce; the obstacle rules below
        // may still replace it.
        if (currentSpeed > maxSpeedOfSubLane)
        {
            breakForce = maxBrakeForce;
        }

        // The obstacle fields are rebuilt from scratch each step; the lane scan runs first, then
        // the zipper scan, which only replaces the result with nearer hits.
        nearestDistanceToObstacle = 0f;
        numFoundObstaclesFull = 0;
        currentSpeedOfObstacle = 0;

        brakeDistanceBackOfNearestObstacle = 0f;
        getNearestDistanceToObstacle2();

        getZipperObstacles();

        // Stop gap behind a car: our front gap plus its back gap, e.g. 3 + 3 = 6.
        brakeBehindDistance = brakeDistanceFront + brakeDistanceBackOfNearestObstacle;

        // With no car found, brakeDistanceBackOfNearestObstacle is 0 here, so the gap is 0 until a
        // hold line or the control object sets its own.
        if (numFoundObstaclesFull == 0)
        {
            brakeBehindDistance = brakeDistanceBackOfNearestObstacle;
        }

        bool tmp_isObjInFront = false;

        // The hold line counts only while it is within 90 degrees of the car's forward, so a line
        // already passed is ignored.
        if (trafficDirectionHoldLine != null)
        {
            tmp_isObjInFront = isObjInFront(this.gameObject, trafficDirectionHoldLine, 90f);
        }

        if (isInTrafficLightTrigger)
        {

            // A red or waiting direction turns the hold line into a stationary obstacle with our
            // own front gap as the stop distance.
            if (trafficDirection.isRed || trafficDirection.isWaiting)
            {
                if (tmp_isObjInFront)
                {
                    float distance = Vector3.Magnitude(theTrans.position - trafficDirectionHoldLine.transform.position);
                    // Same nearest-wins rule as the scans: the line is taken when nothing was
                    // found yet or when it is closer than the current nearest.
                    if (numFoundObstaclesFull == 0)
                    {
                        nearestDistanceToObstacle = distance;
                        currentSpeedOfObstacle = 0;
                        numFoundObstaclesFull++;

                        brakeBehindDistance = brakeDistanceFront;
                    }
                    else if (distance < nearestDistanceToObstacle)
                    {
                        nearestDistanceToObstacle = distance;
                        currentSpeedOfObstacle = 0;
                        numFoundObstaclesFull++;

                        brakeBehindDistance = brakeDistanceFront;
                    }
                }
            }
        }

        bool tmp_isObjInFront_RightOfWayHoldLine = false;

        if (rightOfWayHoldLine != null)
        {
            tmp_isObjInFront_RightOfWayHoldLine = isObjInFront(new Vector2(theTrans.position.x, theTrans.position.z), new Vector2(targetPointReacher.position.x, targetPointReacher.position.z) - new Vector2(theTrans.position.x, theTrans.position.z), new Vector2(rightOfWayHoldLine.transform.position.x, rightOfWayHoldLine.transform.position.z));
            debug4 = true;
        }
        else
        {
            debug4 = false;
        }

        daIstWasDrin = false;
        WirHupfenRein = false;

        debug1 = isInRightOfWayTrigger;

        if(rightOfWay_Trigger != null)
        {
            debug2 = true;
        }
        else
        {
            debug2 = false;
        }

        debug3 = tmp_isObjInFront_RightOfWayHoldLine;

        // Right of way needs both the trigger flag and a trigger object; any target trigger
        // holding at least one vehicle makes this car stop at rightOfWayHoldLine.
        if (isInRightOfWayTrigger && rightOfWay_Trigger != null)
        {
            WirHupfenRein = true;
            bool found = false;
            int arraySize = rightOfWay_Trigger.listRightOfWayTrigger_Targets.Length;
            for (int i = 0; i < arraySize; i++)
            {
                Script_TrafficAI_RightOfWay_Trigger tmpTrigger = rightOfWay_Trigger.listRightOfWayTrigger_Targets[i];

                // Null targets are skipped; the loop keeps going after a hit and only the found
                // flag matters.
                if (tmpTrigger != null && tmpTrigger.listOfAIVehicles.Count > 0)
                {
                    found = true;
                }
            }

            if (found)
            {
                daIstWasDrin = true;

                // Stops at the hold line with speed 0 under the same nearest-wins rule as the
                // traffic light.
                float distance = Vector3.Magnitude(theTrans.position - rightOfWayHoldLine.transform.position);
                if (numFoundObstaclesFull == 0)
                {
                    nearestDistanceToObstacle = distance;
                    brakeBehindDistance = brakeDistanceFront;

                    currentSpeedOfObstacle = 0;
                    numFoundObstaclesFull++;
                }
                else if (distance < nearestDistanceToObstacle)
                {
                    nearestDistanceToObstacle = distance;
                    brakeBehindDistance = brakeDistanceFront;

                    currentSpeedOfObstacle = 0;
                    numFoundObstaclesFull++;
                }
            }
        }

        // The control object is checked only when it is within 90 degrees ahead and closer than a
        // fifth of the inner spawning radius; with a radius of 200, that means closer than 40.
        bool found_ControlObject = false;

        if (GameHelper.Base.script_StreamingHandler.controlObject != null)
        {
            isInFront = isObjInFront(this.gameObject, GameHelper.Base.script_StreamingHandler.controlObject, 90f);
            bool foundIntersection = false;

            if (isInFront)
            {
                bool tmpShouldDetectIntersect = false;

                if (Vector3.Magnitude(theTrans.position - GameHelper.Base.script_StreamingHandler.controlObject.transform.position) < GameHelper.Base.script_TrafficAIHandler.Spawning.innerCircleRadius / 5)
                {
                    tmpShouldDetectIntersect = true;
                }

                if(tmpShouldDetectIntersect)
                    foundIntersection = detectControlObject(ref distanceToControlObject);

                // A hit uses the control object's rigidbody speed and a fixed 10 unit stop gap.
                if (foundIntersection)
                {
                    if (numFoundObstaclesFull == 0)
                    {
                        nearestDistanceToObstacle = distanceToControlObject;
                        currentSpeedOfObstacle = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Rigidbody>().velocity.magnitude;
                        numFoundObstaclesFull++;

                        brakeBehindDistance = 10;
                        found_ControlObject = true;
                    }
                    else if (distanceToControlObject < nearestDistanceToObstacle)
                    {
                        nearestDistanceToObstacle = distanceToControlObject;
                        currentSpeedOfObstacle = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Rigidbody>().velocity.magnitude;
                        numFoundObstaclesFull++;

                        brakeBehindDistance = 10;
                        found_ControlObject = true;
                    }
                }
            }
        }

        // Same check for the control object's trailer, with detectControlObjectTrailer and the
        // trailer's own rigidbody speed.
        bool found_ControlObject_Trailer = false;

        if (GameHelper.Base.script_StreamingHandler.controlObjectTrailer != null)
        {
            isInFront = isObjInFront(this.gameObject, GameHelper.Base.script_StreamingHandler.controlObjectTrailer, 90f);
            bool foundIntersection = false;

            if (isInFront)
            {
                bool tmpShouldDetectIntersect = false;

                if (Vector3.Magnitude(theTrans.position - GameHelper.Base.script_StreamingHandler.controlObjectTrailer.transform.position) < GameHelper.Base.script_TrafficAIHandler.Spawning.innerCircleRadius / 5)
                {
                    tmpShouldDetectIntersect = true;
                }

                if (tmpShouldDetectIntersect)
                    foundIntersection = detectControlObjectTrailer(ref distanceToControlObjectTrailer);

                if (foundIntersection)
                {
                    if (numFoundObstaclesFull == 0)
                    {
                        nearestDistanceToObstacle = distanceToControlObjectTrailer;
                        currentSpeedOfObstacle = GameHelper.Base.script_StreamingHandler.controlObjectTrailer.GetComponent<Rigidbody>().velocity.magnitude;
                        numFoundObstaclesFull++;

                        brakeBehindDistance = 10;
                        found_ControlObject_Trailer = true;
                    }
                    else if (distanceToControlObjectTrailer < nearestDistanceToObstacle)
                    {
                        nearestDistanceToObstacle = distanceToControlObjectTrailer;
                        currentSpeedOfObstacle = GameHelper.Base.script_StreamingHandler.controlObjectTrailer.GetComponent<Rigidbody>().velocity.magnitude;
                        numFoundObstaclesFull++;

                        brakeBehindDistance = 10;
                        found_ControlObject_Trailer = true;
                    }
                }
            }
        }

        // The rules below run in order and later ones override earlier ones; they only apply when
        // some obstacle was found.
        if (numFoundObstaclesFull > 0)
        {
            // The braking window in metres equals the speed in km/h: at 10 m/s it is 36. At 20
            // metres the factor is (1 - 20/36) × -8 = -3.56.
            if (nearestDistanceToObstacle < currentSpeed * 3.6f)
            {
                breakForce = (1f - ((nearestDistanceToObstacle) / ((currentSpeed * 3.6f)))) * maxBrakeForce;

                // A car that has almost stopped gets factor 0, so reverse torque can't push it
                // backwards.
                if (theRigid.velocity.magnitude < 0.1f)
                {
                    breakForce = 0;
                }
            }

            // An obstacle at least as fast as us is pulling away, so the car keeps full throttle
            // even inside the window.
            if (nearestDistanceToObstacle < currentSpeed * 3.6f && currentSpeedOfObstacle >= currentSpeed)
            {
                breakForce = 1;
            }

            // Creeps forward when both cars have almost stopped and the gap is between the stop
            // distance and the window; the factor runs from 0 at brakeBehindDistance to 1 at the
            // window edge.
            if (currentSpeedOfObstacle < 1f && nearestDistanceToObstacle > brakeBehindDistance && nearestDistanceToObstacle < currentSpeed * 3.6f && currentSpeed < 1f)
            {
                breakForce = remap(nearestDistanceToObstacle, brakeBehindDistance, currentSpeed * 3.6f, 0f, 1f);
            }

            // Inside the stop gap the car both reverses the motor and holds the wheels with 200
            // brake torque.
            if (nearestDistanceToObstacle < brakeBehindDistance)
            {
                // A zero speed is raised to 0.0001 before it feeds the window edge of the remap
                // below.
                if (currentSpeed == 0)
                {
                    currentSpeed = 0.0001f;
                }

                // When stopped, the window edge is about 0.00036; with brakeBehindDistance 5 and a
                // gap of 2 the factor is -1 + (-3 × 0.5) / (-4.99964) ≈ -0.7, and it moves toward
                // -0.5 as the gap shrinks to 0.
                breakForce = remap(nearestDistanceToObstacle, brakeBehindDistance, currentSpeed * 3.6f, -1f, -0.5f);

                axleInfos[0].leftWheel.brakeTorque = 200f;
                axleInfos[0].rightWheel.brakeTorque = 200f;
                axleInfos[1].leftWheel.brakeTorque = 200f;
                axleInfos[1].rightWheel.brakeTorque = 200f;
            }
            else
            {
                axleInfos[0].leftWheel.brakeTorque = 0f;
                axleInfos[0].rightWheel.brakeTorque = 0f;
                axleInfos[1].leftWheel.brakeTorque = 0f;
                axleInfos[1].rightWheel.brakeTorque = 0f;
            }
        }

        // Rolling backwards clears the velocity and leaves a tiny forward factor, so the car
        // neither keeps reversing nor jumps forward.
        if (isDrivingBackward())
        {
            breakForce = 0.001f;
            theRigid.velocity = Vector3.zero;
        }

        // A factor of 0.1 or less counts as braking for the lamps; the timers make each change
        // wait for the 0.3 s hold time.
        if (breakForce <= 0.1f)
        {
            currentBrakeLightOnTime += UnityEngine.Time.deltaTime;
            if (currentBrakeLightOnTime >= brakeLightOnTime)
            {
                ActivateGameObjects(Master_BrakeLights, true);
                currentBrakeLightOffTime = 0f;
            }
        }
        else
        {
            currentBrakeLightOffTime += UnityEngine.Time.deltaTime;
            if (currentBrakeLightOffTime >= brakeLightOffTime)
            {
                ActivateGameObjects(Master_BrakeLights, false);
                currentBrakeLightOnTime = 0f;
            }
        }

        // Steering is only updated while moving and allowed to move; otherwise the previous angle
        // stays on the wheels.
        if (maxSpeedOfSubLane > 0 && currentSpeed > 0)
        {
            Vector2 vectoToTarget = (targetPosition - (new Vector2(this.transform.position.x, this.transform.position.z)));
            Vector2 forward = new Vector2(this.transform.forward.x, this.transform.forward.z);

            // Vector2.Angle gives the unsigned angle between forward and the direction to the
            // target, 0 to 180 degrees; the side comes from AngleDir.
            float angle = Vector2.Angle(new Vector2(vectoToTarget.x, vectoToTarget.y), new Vector2(forward.x, forward.y));
            float directionAngle = AngleDir(new Vector2(forward.x, forward.y), new Vector2(vectoToTarget.x, vectoToTarget.y));

            // Caps the angle before the divider; with maxSteeringAngle 40 and divider 2, a 70
            // degree angle steers 20.
            if (angle > maxSteeringAngle)
            {
                angle = maxSteeringAngle;
            }

            angle /= SteeringAngleDivider;

            // The expression reduces to the angle itself, and the sign from AngleDir decides the
            // direction: a negative side gives a negative steer angle.
            if (directionAngle < 0)
            {
                steering = ((maxSteeringAngle * angle) / maxSteeringAngle) * -1;
            }
            else
            {
                steering = ((maxSteeringAngle * angle) / maxSteeringAngle);
            }
        }

        finalBrakeForce = breakForce;

        // After a collision the motor stays off until maxCrashWaitTime has passed in fixed steps,
        // then normal driving resumes.
        if(isCrashed)
        {
            motor = 0f;
            currentCrashWaitTime += Time.fixedDeltaTime;

            if(currentCrashWaitTime >= maxCrashWaitTime)
            {
                currentCrashWaitTime = 0f;
                isCrashed = false;
            }
        }
        else
        {
            // Throttle factor times full torque; e.g. 400 × -0.7 gives -280, which works against
            // forward motion.
            motor = maxMotorTorque * finalBrakeForce;
        }

        process_MasterDrivingLights();
        
        // Crashed cars flash both sides; otherwise the sub-lane's blinkerDirection drives the
        // blinkers.
        if(isCrashed)
        {
            process_MasterBlinkerLights(GameHelper.BlinkerDirection.Both);
        }
        else
        {
            process_MasterBlinkerLights(quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].blinkerDirection);
        }

        frameCounter++;
        // On the tenth step the rigidbody gets the sub-lane speed in m/s along the car's facing,
        // which gives a newly placed car its lane speed at once.
        if (frameCounter == 10)
        {
            float speed = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex].Speed / 3.6f;
            Vector3 vt3 = theTrans.forward.normalized;
            theRigid.velocity = new Vector3(vt3.x * speed, vt3.y * speed, vt3.z * speed);
        }

        // Every axle gets the values its flags allow, and all wheel visuals follow their
        // colliders.
        int axleInfosAmount = axleInfos.Count;
        for (int i = 0; i < axleInfosAmount; i++)
        {
            if (axleInfos[i].steering)
            {
                axleInfos[i].leftWheel.steerAngle = steering;
                axleInfos[i].rightWheel.steerAngle = steering;
            }
            if (axleInfos[i].motor)
            {
                axleInfos[i].leftWheel.motorTorque = motor;
                axleInfos[i].rightWheel.motorTorque = motor;
            }
            ApplyLocalPositionToVisuals(axleInfos[i].leftWheel);
            ApplyLocalPositionToVisuals(axleInfos[i].rightWheel);
        }
    }

    /// <summary>
    /// Linear map of s from the range a1..a2 onto b1..b2, with no clamping: remap(5, 0, 10, 0, 1)
    /// is 0.5, and s outside a1..a2 gives results outside b1..b2.
    /// </summary>
    float remap(float s, float a1, float a2, float b1, float b2)
    {
        return b1 + (s - a1) * (b2 - b1) / (a2 - a1);
    }

    /// <summary>
    /// True when obj2's position lies within viewAngle degrees of obj1's forward in 3D;
    /// Vector3.Angle returns 0 to 180, so 90 accepts everything not behind obj1.
    /// </summary>
    public bool isObjInFront(GameObject obj1, GameObject obj2, float viewAngle)
    {
        float angle = Vector3.Angle(obj1.transform.forward, (obj2.transform.position - obj1.transform.position));

        if (Mathf.Abs(angle) > viewAngle)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Same cone test against a plain position instead of a second object.
    /// </summary>
    public bool isObjInFront(GameObject obj1, Vector3 obj2Position, float viewAngle)
    {
        float angle = Vector3.Angle(obj1.transform.forward, (obj2Position - obj1.transform.position));

        if (Mathf.Abs(angle) > viewAngle)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns true when the dot product of obj1Dir with the normalised vector from obj2Pos to
    /// obj1Pos is zero or more; getVecDiff returns "to" minus "from". Equal positions normalise to
    /// a zero vector and give true.
    /// </summary>
    public bool isObjInFront(Vector2 obj1Pos, Vector2 obj1Dir, Vector2 obj2Pos)
    {
        bool isInFront = false;
        Vector2 vecToObj = getVecDiff(obj2Pos, obj1Pos);
        vecToObj = getVecNormalized(vecToObj);

        float dot = getDotProduct(vecToObj, obj1Dir);
        if (dot >= 0f)
        {
            isInFront = true;
        }

        return isInFront;
    }

    /// <summary>
    /// Returns to minus from, component by component.
    /// </summary>
    public Vector2 getVecDiff(Vector2 from, Vector2 to)
    {
        Vector2 vec = new Vector2();

        vec.x = to.x - from.x;
        vec.y = to.y - from.y;

        return vec;
    }

    /// <summary>
    /// Lengths of 0 are replaced by 0.00001, so a zero vector comes back as zero instead of NaN.
    /// </summary>
    public Vector2 getVecNormalized(Vector2 vec)
    {
        float length = getVecLength(vec);
        if (length == 0)
        {
            length = 0.00001f;
        }

        Vector2 result = new Vector2(vec.x / length, vec.y / length);
        return result;
    }

    public float getDotProduct(Vector2 vec1, Vector2 vec2)
    {
        float result = vec1.x * vec2.x + vec1.y * vec2.y;

        return result;
    }

    public float getVecLength(Vector2 vec)
    {
        return Mathf.Sqrt(vec.x * vec.x + vec.y * vec.y);
    }

    /// <summary>
    /// Chains the per-lane scan over the current sub-lane, its intersecting sub-lanes, then each
    /// lookahead lane with its intersecting sub-lanes. Each stage carries the previous stage's
    /// nearest distance and count forward, and the final pair is written back through the refs.
    /// </summary>
    public void getNearestDistanceToObstacle(ref float nearestDistance, ref int numFoundObstacles, ref float obstacleSpeed)
    {
        TrafficAI.SubLaneConnection tmpSubLaneConnection = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex];
        _currentSLC = tmpSubLaneConnection;

        float nearestDistance1 = nearestDistance;
        int numFoundObstacles1 = numFoundObstacles;

        // The current sub-lane counts only cars farther along it than this car; intersecting
        // sub-lanes are filtered by priority.
        getNearestDistanceToObstacle(ref nearestDistance1, ref numFoundObstacles1, ref obstacleSpeed, tmpSubLaneConnection, true, false);

        int intersectingLanesCount = tmpSubLaneConnection.listIntersectingLanes.Count;
        for (int i = 0; i < intersectingLanesCount; i++)
        {
            TrafficAI.IntersectionLane tmpIntersectionLane = tmpSubLaneConnection.listIntersectingLanes[i];

            TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

            getNearestDistanceToObstacle(ref nearestDistance1, ref numFoundObstacles1, ref obstacleSpeed, slc, false, true);
        }

        float nearestDistance2 = nearestDistance1;
        int numFoundObstacles2 = numFoundObstacles1;

        if (nextSubLane0 != null)
        {
            getNearestDistanceToObstacle(ref nearestDistance2, ref numFoundObstacles2, ref obstacleSpeed, nextSubLane0, false, false);

            intersectingLanesCount = nextSubLane0.listIntersectingLanes.Count;
            for (int i = 0; i < intersectingLanesCount; i++)
            {
                TrafficAI.IntersectionLane tmpIntersectionLane = nextSubLane0.listIntersectingLanes[i];

                TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                getNearestDistanceToObstacle(ref nearestDistance2, ref numFoundObstacles2, ref obstacleSpeed, slc, false, true);
            }
        }

        float nearestDistance3 = nearestDistance2;
        int numFoundObstacles3 = numFoundObstacles2;

        if (nextSubLane1 != null)
        {
            getNearestDistanceToObstacle(ref nearestDistance3, ref numFoundObstacles3, ref obstacleSpeed, nextSubLane1, false, false);

            intersectingLanesCount = nextSubLane1.listIntersectingLanes.Count;
            for (int i = 0; i < intersectingLanesCount; i++)
            {
                TrafficAI.IntersectionLane tmpIntersectionLane = nextSubLane1.listIntersectingLanes[i];

                TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                getNearestDistanceToObstacle(ref nearestDistance3, ref numFoundObstacles3, ref obstacleSpeed, slc, false, true);
            }
        }

        float nearestDistance4 = nearestDistance3;
        int numFoundObstacles4 = numFoundObstacles3;

        if (nextSubLane2 != null)
        {
            getNearestDistanceToObstacle(ref nearestDistance4, ref numFoundObstacles4, ref obstacleSpeed, nextSubLane2, false, false);

            intersectingLanesCount = nextSubLane2.listIntersectingLanes.Count;

            for (int i = 0; i < intersectingLanesCount; i++)
            {
                TrafficAI.IntersectionLane tmpIntersectionLane = nextSubLane2.listIntersectingLanes[i];

                TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                getNearestDistanceToObstacle(ref nearestDistance4, ref numFoundObstacles4, ref obstacleSpeed, slc, false, true);
            }
        }

        nearestDistance = nearestDistance4;
        numFoundObstacles = numFoundObstacles4;
    }

    /// <summary>
    /// Nearest-wins scan of one sub-lane's vehicle list, skipping null entries and this car.
    /// checkCarsBehind counts only cars farther from the sub-lane's first point than this car,
    /// which needs at least one point. checkPriority skips the whole lane when its Priority is
    /// below ours; obstacleSpeed is the other controller's currentSpeed.
    /// </summary>
    public void getNearestDistanceToObstacle(ref float nearestDistance, ref int numObstaclesFound, ref float obstacleSpeed, TrafficAI.SubLaneConnection slcToCheck, bool checkCarsBehind, bool checkPriority)
    {

        int numCars = slcToCheck.listAIVehicles.Count;

        for (int i = 0; i < numCars; i++)
        {
            GameObject tmpGo = slcToCheck.listAIVehicles[i];
            if (tmpGo == null)
            {
                continue;
            }
            if (tmpGo == this.gameObject)
            {
                continue;
            }

            Vector3 tmpPos = tmpGo.transform.position;
            float distance = Vector3.Magnitude(theTrans.position - tmpPos);

            if (checkCarsBehind)
            {
                // E.g. first point at 0, other car 30 away from it and this car 10 away: the other
                // car counts as ahead.
                float distanceOfFirstPointToObstacle = Vector3.Magnitude(new Vector3(slcToCheck.listPoints[0].posX, slcToCheck.listPoints[0].posY, slcToCheck.listPoints[0].posZ) - tmpPos);
                float distanceOfFirstPointToMe = Vector3.Magnitude(new Vector3(slcToCheck.listPoints[0].posX, slcToCheck.listPoints[0].posY, slcToCheck.listPoints[0].posZ) - theTrans.position);

                if (distanceOfFirstPointToObstacle > distanceOfFirstPointToMe)
                {
                    if (checkPriority && slcToCheck.Priority < this.Priority)
                    {
                        continue;
                    }

                    numObstaclesFound++;

                    if (numObstaclesFound == 1)
                    {
                        nearestDistance = distance;
                        obstacleSpeed = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                    }
                    else if (distance < nearestDistance)
                    {
                        nearestDistance = distance;
                        obstacleSpeed = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                    }
                }
            }
            else
            {

                if (checkPriority && slcToCheck.Priority < this.Priority)
                {
                    continue;
                }

                numObstaclesFound++;
                
                if (numObstaclesFound == 1)
                {
                    nearestDistance = distance;
                    obstacleSpeed = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                }
                else if (distance < nearestDistance)
                {
                    nearestDistance = distance;
                    obstacleSpeed = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                }
            }
        }
    }

    /// <summary>
    /// Field-based variant used by FixedUpdate: writes nearestDistanceToObstacle,
    /// numFoundObstaclesFull, currentSpeedOfObstacle and brakeDistanceBackOfNearestObstacle
    /// directly, so FixedUpdate must zero them first.
    /// </summary>
    public void getNearestDistanceToObstacle2()
    {
        TrafficAI.SubLaneConnection tmpSubLaneConnection = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex];
        _currentSLC = tmpSubLaneConnection;

        bool _isObjInFront = false;

        // A right-of-way hold line within 90 degrees ahead of targetPointReacher turns off the
        // intersecting-lane scans below.
        if (rightOfWayHoldLine != null)
        {
            _isObjInFront = isObjInFront(targetPointReacher.gameObject, rightOfWayHoldLine, 90f);
        }

        // The current sub-lane counts only cars inside a 45 degree cone ahead.
        getNearestDistanceToObstacle2(tmpSubLaneConnection, true, false);

        // While in a right-of-way trigger, or before its hold line, cross traffic is left to the
        // right-of-way logic in FixedUpdate and is not scanned here.
        if (!isInRightOfWayTrigger && !_isObjInFront)
        {

            int intersectingLanesCount = tmpSubLaneConnection.listIntersectingLanes.Count;
            for (int i = 0; i < intersectingLanesCount; i++)
            {
                TrafficAI.IntersectionLane tmpIntersectionLane = tmpSubLaneConnection.listIntersectingLanes[i];

                TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                getNearestDistanceToObstacle2(slc, false, true);
            }
        }

        // Lookahead lanes count every car on them that is close in height, with no cone test;
        // their intersecting sub-lanes use the priority filter.
        if (nextSubLane0 != null)
        {
            getNearestDistanceToObstacle2(nextSubLane0, false, false);

            if (!isInRightOfWayTrigger && !_isObjInFront)
            {
                int intersectingLanesCount = nextSubLane0.listIntersectingLanes.Count;
                for (int i = 0; i < intersectingLanesCount; i++)
                {
                    TrafficAI.IntersectionLane tmpIntersectionLane = nextSubLane0.listIntersectingLanes[i];

                    TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                    getNearestDistanceToObstacle2(slc, false, true);
                }
            }
        }

        if (nextSubLane1 != null)
        {
            getNearestDistanceToObstacle2(nextSubLane1, false, false);

            if (!isInRightOfWayTrigger && !_isObjInFront)
            {
                int intersectingLanesCount = nextSubLane1.listIntersectingLanes.Count;
                for (int i = 0; i < intersectingLanesCount; i++)
                {
                    TrafficAI.IntersectionLane tmpIntersectionLane = nextSubLane1.listIntersectingLanes[i];

                    TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                    getNearestDistanceToObstacle2(slc, false, true);
                }
            }
        }

        if (nextSubLane2 != null)
        {
            getNearestDistanceToObstacle2(nextSubLane2, false, false);

            if (!isInRightOfWayTrigger && !_isObjInFront)
            {
                int intersectingLanesCount = nextSubLane2.listIntersectingLanes.Count;
                for (int i = 0; i < intersectingLanesCount; i++)
                {
                    TrafficAI.IntersectionLane tmpIntersectionLane = nextSubLane2.listIntersectingLanes[i];

                    TrafficAI.SubLaneConnection slc = GameHelper.Base.script_TrafficAIHandler.trafficAIQuadData[tmpIntersectionLane.quadIndexX].zIndex[tmpIntersectionLane.quadIndexZ].listLaneConnection[tmpIntersectionLane.LaneConnectionIndex].listSubLaneConnection[tmpIntersectionLane.SubLaneConnectionIndex];

                    getNearestDistanceToObstacle2(slc, false, true);
                }
            }
        }
    }

    /// <summary>
    /// Per-lane scan behind getNearestDistanceToObstacle2; the obstacle car's brakeDistanceBack and
    /// currentSpeed are read through its Script_AICarController, so every listed object needs one.
    /// </summary>
    public void getNearestDistanceToObstacle2(TrafficAI.SubLaneConnection slcToCheck, bool checkCarsBehind, bool checkPriority)
    {
        int numCars = slcToCheck.listAIVehicles.Count;

        for (int i = 0; i < numCars; i++)
        {
            GameObject tmpGo = slcToCheck.listAIVehicles[i];
            if (tmpGo == null)
            {
                continue;
            }
            if (tmpGo == this.gameObject)
            {
                continue;
            }

            Vector3 tmpPos = tmpGo.transform.position;
            float distance = Vector3.Magnitude(theTrans.position - tmpPos);

            // Cars more than 3 units above or below are ignored, e.g. on a bridge over this road.
            float heightDiff = slcToCheck.listAIVehicles[i].transform.position.y - theTrans.position.y;
            heightDiff = Mathf.Abs(heightDiff);

            if(heightDiff > 3f)
            {
                continue;
            }

            // The cone mode counts only cars within 45 degrees of our forward.
            if (checkCarsBehind)
            {
                bool isObjInFront1 = isObjInFront(this.gameObject, slcToCheck.listAIVehicles[i], 45f);

                if (isObjInFront1)
                {
                    // With the priority filter, a car standing at a red or waiting light doesn't
                    // count, and neither does any car on a lane of lower Priority than ours.
                    if (checkPriority)
                    {
                        Script_AICarController tmpController = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>();
                        bool stopDamnInterFuckingSect = false;

                        if(tmpController.isInTrafficLightTrigger)
                        {
                            if (tmpController.trafficDirection.isRed || tmpController.trafficDirection.isWaiting)
                            {
                                stopDamnInterFuckingSect = true;
                            }
                        }

                        if(stopDamnInterFuckingSect)
                        {
                            continue;
                        }

                        if (slcToCheck.Priority < this.Priority)
                        {
                            continue;
                        }
                    }

                    // Nearest-wins: the first hit sets all three values, later hits only when
                    // strictly closer.
                    numFoundObstaclesFull++;

                    if (numFoundObstaclesFull == 1)
                    {
                        nearestDistanceToObstacle = distance;
                        brakeDistanceBackOfNearestObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().brakeDistanceBack;
                        currentSpeedOfObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                    }
                    else if (distance < nearestDistanceToObstacle)
                    {
                        nearestDistanceToObstacle = distance;
                        brakeDistanceBackOfNearestObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().brakeDistanceBack;
                        currentSpeedOfObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                    }
                }
            }
            else
            {
                // Without the cone mode, the priority filter still drops cars outside the 45
                // degree cone; with no filter, every car counts.
                if (checkPriority && (slcToCheck.Priority < this.Priority || !(isObjInFront(this.gameObject, slcToCheck.listAIVehicles[i], 45f))))
                {
                    continue;
                }

                numFoundObstaclesFull++;

                if (numFoundObstaclesFull == 1)
                {
                    nearestDistanceToObstacle = distance;
                    brakeDistanceBackOfNearestObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().brakeDistanceBack;
                    currentSpeedOfObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                }
                else if (distance < nearestDistanceToObstacle)
                {
                    nearestDistanceToObstacle = distance;
                    brakeDistanceBackOfNearestObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().brakeDistanceBack;
                    currentSpeedOfObstacle = slcToCheck.listAIVehicles[i].GetComponent<Script_AICarController>().currentSpeed;
                }
            }
        }
    }

    /// <summary>
    /// Converts the world velocity into local space; a negative z means the car moves against its
    /// facing.
    /// </summary>
    public bool isDrivingBackward()
    {
        float dir = theTrans.InverseTransformVector(theRigid.velocity).z;
        if (dir < 0)
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// For A = (0,1) and B = (1,0), the result is -0 × 0 + 1 × 1 = 1, positive; swapping A and B
    /// gives -1.
    /// </summary>
    public float AngleDir(Vector2 A, Vector2 B)
    {
        //-1 is B on Left, 1 is B on Right
        return -A.x * B.y + A.y * B.x;
    }

    /// <summary>
    /// Null entries are skipped, so partly filled light arrays are allowed.
    /// </summary>
    private void ActivateGameObjects(GameObject[] objects, bool active)
    {
        foreach (GameObject go in objects)
        {
            if (go != null)
            {
                go.SetActive(active);
            }
        }
    }

    /// <summary>
    /// Lamps on from hour 18 to midnight and from 0 to 6 of the sky's cycle: 19.0 is on and 17.5 is
    /// off.
    /// </summary>
    private void process_MasterDrivingLights()
    {
        float hour = todSky.Cycle.Hour;
        if ((hour >= 18 && hour <= 23.999f) || (hour >= 0 && hour <= 6))
        {
            ActivateGameObjects(Master_DrivingLights, true);
        }
        else
        {
            ActivateGameObjects(Master_DrivingLights, false);
        }
    }

    /// <summary>
    /// Turns the right lamps off and restarts both right timers, so the next cycle starts fresh.
    /// </summary>
    public void resetBlinkerRight()
    {
        ActivateGameObjects(Master_BlinkerLightsRight, false);
        blinkerCurrentOnTime_Right = 0;
        blinkerCurrentOffTime_Right = 0;
    }

    public void resetBlinkerLeft()
    {
        ActivateGameObjects(Master_BlinkerLightsLeft, false);
        blinkerCurrentOnTime_Left = 0;
        blinkerCurrentOffTime_Left = 0;
    }

    /// <summary>
    /// Blinker state machine run once per step: for each active side it alternates on and off
    /// phases by adding deltaTime to the timer of the current phase. E.g. with on and off times of
    /// 0.5, the lamp is lit for 0.5 s, then dark for 0.5 s.
    /// </summary>
    private void process_MasterBlinkerLights(GameHelper.BlinkerDirection blinkerDirection)
    {
        // None turns both sides off and resets every timer and phase flag.
        if (blinkerDirection == GameHelper.BlinkerDirection.None)
        {
            ActivateGameObjects(Master_BlinkerLightsLeft, false);
            ActivateGameObjects(Master_BlinkerLightsRight, false);
            blinkerCurrentOnTime_Left = 0;
            blinkerCurrentOffTime_Left = 0;
            blinkerCurrentOnTime_Right = 0;
            blinkerCurrentOffTime_Right = 0;
            blinkerIsOn_Left = false;
            blinkerIsOn_Right = false;
        }

        if (blinkerDirection == GameHelper.BlinkerDirection.Left || blinkerDirection == GameHelper.BlinkerDirection.Both)
        {
            // Lamps stay lit until the on timer reaches blinkerOnTime_Left, then the phase flips
            // to off and the timer restarts.
            if (blinkerIsOn_Left)
            {
                // A single-side request clears the opposite side, so changing from right to left
                // doesn't leave both flashing.
                if (blinkerDirection != GameHelper.BlinkerDirection.Both)
                {
                    resetBlinkerRight();
                }

                ActivateGameObjects(Master_BlinkerLightsLeft, true);
                blinkerCurrentOnTime_Left += Time.deltaTime;
                if (blinkerCurrentOnTime_Left >= blinkerOnTime_Left)
                {
                    blinkerCurrentOnTime_Left = 0;
                    blinkerIsOn_Left = false;
                }
            }
            else
            {
                if (blinkerDirection != GameHelper.BlinkerDirection.Both)
                {
                    resetBlinkerRight();
                }

                ActivateGameObjects(Master_BlinkerLightsLeft, false);
                blinkerCurrentOffTime_Left += Time.deltaTime;
                if (blinkerCurrentOffTime_Left >= blinkerOffTime_Left)
                {
                    blinkerCurrentOffTime_Left = 0;
                    blinkerIsOn_Left = true;
                }
            }
        }

        // The right side mirrors the left with its own timers and on and off times; Both runs the
        // two sides side by side with their own phases.
        if (blinkerDirection == GameHelper.BlinkerDirection.Right || blinkerDirection == GameHelper.BlinkerDirection.Both)
        {
            if (blinkerIsOn_Right)
            {
                if (blinkerDirection != GameHelper.BlinkerDirection.Both)
                {
                    resetBlinkerLeft();
                }

                ActivateGameObjects(Master_BlinkerLightsRight, true);
                blinkerCurrentOnTime_Right += Time.deltaTime;
                if (blinkerCurrentOnTime_Right >= blinkerOnTime_Right)
                {
                    blinkerCurrentOnTime_Right = 0;
                    blinkerIsOn_Right = false;
                }
            }
            else
            {
                if (blinkerDirection != GameHelper.BlinkerDirection.Both)
                {
                    resetBlinkerLeft();
                }

                ActivateGameObjects(Master_BlinkerLightsRight, false);
                blinkerCurrentOffTime_Right += Time.deltaTime;
                if (blinkerCurrentOffTime_Right >= blinkerOffTime_Right)
                {
                    blinkerCurrentOffTime_Right = 0;
                    blinkerIsOn_Right = true;
                }
            }
        }
    }


    /// <summary>
    /// True when the other object's controller has the same quad X, quad Z and lane-connection
    /// index as this car; objects without a controller give false.
    /// </summary>
    public bool isAICarOnSameSubLane(GameObject go)
    {
        Script_AICarController tmpController = go.GetComponent<Script_AICarController>();

        if (tmpController != null && this.currentQuadIndexX == tmpController.currentQuadIndexX && this.currentQuadIndexZ == tmpController.currentQuadIndexZ && this.currentLaneConnectionIndex == tmpController.currentLaneConnectionIndex)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the intersect slot and removes this car from every sub-lane list it could still be
    /// in: current, lookahead and last.
    /// </summary>
    private void OnDestroy()
    {
        GameHelper.IntersectThread.removeIntersectData(intersectData);

        if (_currentSLC != null)
        {
            removeAIVehicleFromSubLane(_currentSLC);
        }

        if (nextSubLane0 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane0);
        }

        if (nextSubLane1 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane1);
        }

        if (nextSubLane2 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane2);
        }

        if (lastSLC != null)
        {
            removeAIVehicleFromSubLane(lastSLC);
        }
    }

    public float DegToRad(float deg)
    {
        return deg * Mathf.Deg2Rad;
    }

    public Vector2 VecRotateY(Vector2 vec, float angle)
    {
        angle = DegToRad(angle);

        float _x = Mathf.Cos(angle);
        float _z = 0;
        float _xz = 0;
        float _y = 1;
        float _zx = Mathf.Sin(angle);
        float _yx = 0;

        Vector2 result = new Vector2(_x * vec.x + _xz * vec.y + _zx * 0f, _z * vec.x + _y * vec.y + _yx * 0f);

        return result;
    }

    /// <summary>
    /// Plain 2D length.
    /// </summary>
    public float getVecLength2D(Vector2 vec)
    {
        return Mathf.Sqrt(vec.x * vec.x + vec.y * vec.y);
    }

    /// <summary>
    /// Zero vectors get length 0.0001, so they come back as zero instead of NaN.
    /// </summary>
    public Vector2 vecNormalize2D(Vector2 vec)
    {
        float length = getVecLength2D(vec);
        if(length == 0)
        {
            length = 0.0001f;
        }
        vec.x = vec.x / length;
        vec.y = vec.y / length;

        return vec;
    }

    /// <summary>
    /// Rescales to the given length: (3,4) with length 10 becomes (6,8).
    /// </summary>
    public Vector2 setVecLength2D(Vector2 vec, float length)
    {
        vec = vecNormalize2D(vec);
        vec.x = vec.x * length;
        vec.y = vec.y * length;

        return vec;
    }

    /// <summary>
    /// Takes the step from the previous target to the current one, passes it through VecRotateY
    /// with 90 for a non-negative drivingOffset or -90 for a negative one, resizes it to
    /// |drivingOffset| and adds it to the current target. An offset of 0 adds a zero vector.
    /// </summary>
    public Vector2 calculateTargetPoint(Vector2 currentPos, Vector2 oldPos)
    {
        Vector2 result = new Vector2(currentPos.x - oldPos.x, currentPos.y - oldPos.y);

        if(drivingOffset >= 0f)
        {
            result = VecRotateY(result, 90f);
        }
        if (drivingOffset < 0f)
        {
            result = VecRotateY(result, -90f);
        }

        result = setVecLength2D(result, Mathf.Abs(drivingOffset));

        return currentPos + result;
    }

    /// <summary>
    /// Intersection of the infinite lines AB and CD, accepted only when the point lies inside the
    /// bounding boxes of both segments.
    /// </summary>
    public bool lineIntersectRange2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy, ref float X, ref float Y)
    {
        bool lineBla = lineIntersect2D(Ax, Ay, Bx, By, Cx, Cy, Dx, Dy, ref X, ref Y);
        if (lineBla)
        {
            if (X > getMaxValue(Ax, Bx) || X < getMinValue(Ax, Bx) || X > getMaxValue(Cx, Dx) || X < getMinValue(Cx, Dx) || Y > getMaxValue(Ay, By) || Y < getMinValue(Ay, By) || Y > getMaxValue(Cy, Dy) || Y < getMinValue(Cy, Dy))
            {
                return false;
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Same test, but only CD's bounding box limits the hit, so AB acts as an infinite line;
    /// getZipperObstacles relies on this with its probe lines against the other car's edges.
    /// </summary>
    public bool lineIntersectRangeLastOnly2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy, ref float X, ref float Y)
    {
        bool lineBla = lineIntersect2D(Ax, Ay, Bx, By, Cx, Cy, Dx, Dy, ref X, ref Y);
        if (lineBla)
        {
            if (X > getMaxValue(Cx, Dx) || X < getMinValue(Cx, Dx) || Y > getMaxValue(Cy, Dy) || Y < getMinValue(Cy, Dy))
            {
                return false;
            }

            return true;
        }

        return false;
    }

    public static float getMaxValue(float value1, float value2)
    {
        if (value1 > value2)
        {
            return value1;
        }

        return value2;
    }

    public static float getMinValue(float value1, float value2)
    {
        if (value1 < value2)
        {
            return value1;
        }

        return value2;
    }

    /// <summary>
    /// Line intersection by moving A to the origin and rotating B onto the positive x axis.
    /// Example: A(0,0), B(2,0), C(1,-1), D(1,1) give ABpos = 1 + 0 × 1 / 2 = 1, so X = 1 and Y = 0.
    /// </summary>
    public bool lineIntersect2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy, ref float X, ref float Y)
    {
        float distAB, theCos, theSin, newX, ABpos;
        Vector2 vecAB = new Vector2(Bx - Ax, By - Ay);
        Vector2 vecCD = new Vector2(Dx - Cx, Dy - Cy);

        // The Vector2 arguments convert to Vector3 with z 0; parallel or opposite directions have
        // no single crossing point.
        if (isVecParallel(vecAB, vecCD))
        {
            return false;
        }
        //  Fail if either line is undefined.
        if ((Ax == Bx && Ay == By) || (Cx == Dx && Cy == Dy))
        {
            return false;
        }
        //  (1) Translate the system so that point A is on the origin.
        Bx -= Ax; By -= Ay;
        Cx -= Ax; Cy -= Ay;
        Dx -= Ax; Dy -= Ay;

        //  Discover the length of segment A-B.
        distAB = Mathf.Sqrt(Bx * Bx + By * By);

        //  (2) Rotate the system so that point B is on the positive X axis.
        theCos = Bx / distAB;
        theSin = By / distAB;
        newX = Cx * theCos + Cy * theSin;
        // Rotates C and D by minus AB's angle; in these coordinates AB lies on the x axis.
        Cy = Cy * theCos - Cx * theSin; Cx = newX;
        newX = Dx * theCos + Dy * theSin;
        Dy = Dy * theCos - Dx * theSin; Dx = newX;

        //  Fail if segment C-D doesn't cross line A-B.
        if (Cy == Dy)
        {
            return false;
        }

        //  (3) Discover the position of the intersection point along line A-B.
        ABpos = Dx + (Cx - Dx) * Dy / (Dy - Cy);

        //  (4) Apply the discovered position to line A-B in the original coordinate system.
        X = Ax + ABpos * theCos;
        Y = Ay + ABpos * theSin;

        //  Success.
        return true;
    }


    /// <summary>
    /// Compares normalised components for exact equality, same or negated, so only vectors whose
    /// normalised forms match bit for bit count as parallel.
    /// </summary>
    public bool isVecParallel(Vector3 vec1, Vector3 vec2)
    {
        Vector3 vec1Norm = getVecNormalized(vec1);
        Vector3 vec2Norm = getVecNormalized(vec2);

        if (vec1Norm.x == vec2Norm.x && vec1Norm.y == vec2Norm.y && vec1Norm.z == vec2Norm.z)
        {
            return true;
        }
        else if (vec1Norm.x == vec2Norm.x * -1f && vec1Norm.y == vec2Norm.y * -1f && vec1Norm.z == vec2Norm.z * -1f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Zero length is replaced by 0.00001, so a zero vector stays zero.
    /// </summary>
    public Vector3 getVecNormalized(Vector3 vec)
    {
        float length = getVecLength(vec);
        if (length == 0)
        {
            length = 0.00001f;
        }

        Vector3 result = new Vector3(vec.x / length, vec.y / length, vec.z / length);
        return result;
    }

    public static float getVecLength(Vector3 vec)
    {
        return Mathf.Sqrt(vec.x * vec.x + vec.y * vec.y + vec.z * vec.z);
    }

    /// <summary>
    /// Tests whether the control object's footprint covers any point of the current or lookahead
    /// sub-lanes. The first covered point returns true with the pivot distance minus 8, clamped at
    /// 0; at 20 apart the result is 12.
    /// </summary>
    private bool detectControlObject(ref float distance)
    {
        debug_IntersectPointA_X = 0;
        debug_IntersectPointA_Z = 0;
        debug_IntersectPointB_X = 0;
        debug_IntersectPointB_Z = 0;
        debug_IntersectPointC_X = 0;
        debug_IntersectPointC_Z = 0;
        debug_IntersectPointD_X = 0;
        debug_IntersectPointD_Z = 0;
        debug_SubLaneStartPos_X = 0;
        debug_SubLaneStartPos_Z = 0;
        debug_SubLaneEndPos_X = 0;
        debug_SubLaneEndPos_Z = 0;
        debug_IntersectResult_X = 0;
        debug_IntersectResult_Z = 0;
        bool result = false;
        Script_TruckDriver tmpDriver = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>();
        Script_TruckFeatures tmpFeatures = GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

        // More than 6 units of height difference rules out a hit, e.g. when the control object is
        // on another level.
        if (GameHelper.Base.script_StreamingHandler.controlObject != null)
        {
            float yPos_ControlObject = GameHelper.Base.script_StreamingHandler.controlObject.transform.position.y;
            float yPos_CurrentApc = this.theTrans.position.y;

            if (Mathf.Abs(yPos_ControlObject - yPos_CurrentApc) > 6f)
            {
                return result;
            }
        }

        bool isValidDriverDetection = false;
        bool isValidTruckDetection = false;

        if (tmpDriver != null)
        {
            isValidDriverDetection = true;
        }

        if (tmpFeatures != null)
        {
            isValidTruckDetection = true;
        }

        // Without a Script_TruckDriver or Script_TruckFeatures on the control object, no footprint
        // is known and nothing is detected.
        if (!isValidTruckDetection && !isValidDriverDetection)
        {
            return false;
        }

        RectPoint rectPointA_driver = new RectPoint();
        RectPoint rectPointD_driver = new RectPoint();
        RectPoint rectPointC_driver = new RectPoint();
        RectPoint rectPointB_driver = new RectPoint();

        if (isValidDriverDetection)
        {
            rectPointA_driver = new RectPoint(tmpDriver.subLaneIntersectPoint_A.position.x, tmpDriver.subLaneIntersectPoint_A.position.z);
            rectPointD_driver = new RectPoint(tmpDriver.subLaneIntersectPoint_D.position.x, tmpDriver.subLaneIntersectPoint_D.position.z);
            rectPointC_driver = new RectPoint(tmpDriver.subLaneIntersectPoint_C.position.x, tmpDriver.subLaneIntersectPoint_C.position.z);
            rectPointB_driver = new RectPoint(tmpDriver.subLaneIntersectPoint_B.position.x, tmpDriver.subLaneIntersectPoint_B.position.z);
        }
        // When both components exist, the Script_TruckFeatures corners replace the driver corners.
        if (isValidTruckDetection)
        {
            rectPointA_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_A.position.x, tmpFeatures.subLaneIntersectPoint_A.position.z);
            rectPointD_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_D.position.x, tmpFeatures.subLaneIntersectPoint_D.position.z);
            rectPointC_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_C.position.x, tmpFeatures.subLaneIntersectPoint_C.position.z);
            rectPointB_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_B.position.x, tmpFeatures.subLaneIntersectPoint_B.position.z);
        }

        TrafficAI.SubLaneConnection tmpSubLaneConnection = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex];
        _currentSLC = tmpSubLaneConnection;

        // Sub-lanes are tried in order current, then lookahead 0, 1 and 2, and the first covered
        // point decides.
        if (tmpSubLaneConnection != null)
        {
            int pointsCount = tmpSubLaneConnection.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = tmpSubLaneConnection.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                // Corners are passed as A, D, C, B, and pointInRectangle expects them in that
                // order around the rectangle.
                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObject.transform.position - theTrans.position);
                    // The 8 units are taken off the pivot distance before it is used as the
                    // obstacle gap; e.g. 5 apart gives 0.
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        if (nextSubLane0 != null)
        {
            int pointsCount = nextSubLane0.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = nextSubLane0.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObject.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        if (nextSubLane1 != null)
        {
            int pointsCount = nextSubLane1.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = nextSubLane1.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObject.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        if (nextSubLane2 != null)
        {
            int pointsCount = nextSubLane2.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = nextSubLane2.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObject.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Trailer version of detectControlObject: the footprint comes only from Script_TrailerFeatures
    /// on controlObjectTrailer, with the same 6 unit height limit, sub-lane order and 8 unit
    /// reduction.
    /// </summary>
    private bool detectControlObjectTrailer(ref float distance)
    {
        debug_IntersectPointA_X = 0;
        debug_IntersectPointA_Z = 0;
        debug_IntersectPointB_X = 0;
        debug_IntersectPointB_Z = 0;
        debug_IntersectPointC_X = 0;
        debug_IntersectPointC_Z = 0;
        debug_IntersectPointD_X = 0;
        debug_IntersectPointD_Z = 0;
        debug_SubLaneStartPos_X = 0;
        debug_SubLaneStartPos_Z = 0;
        debug_SubLaneEndPos_X = 0;
        debug_SubLaneEndPos_Z = 0;
        debug_IntersectResult_X = 0;
        debug_IntersectResult_Z = 0;
        bool result = false;
        
        Script_TrailerFeatures tmpFeatures = null;
        if(GameHelper.Base.script_StreamingHandler.controlObjectTrailer != null)
        {
            tmpFeatures = GameHelper.Base.script_StreamingHandler.controlObjectTrailer.GetComponent<Script_TrailerFeatures>();
        }

        // Height difference over 6 units means no detection.
        if (GameHelper.Base.script_StreamingHandler.controlObjectTrailer != null)
        {
            float yPos_ControlObject = GameHelper.Base.script_StreamingHandler.controlObjectTrailer.transform.position.y;
            float yPos_CurrentApc = this.theTrans.position.y;
            
            if (Mathf.Abs(yPos_ControlObject - yPos_CurrentApc) > 6f)
            {
                return result;
            }
        }

        bool isValidTruckDetection = false;

        if (tmpFeatures != null)
        {
            isValidTruckDetection = true;
        }

        // A trailer without Script_TrailerFeatures gives no footprint and no detection.
        if (!isValidTruckDetection)
        {
            return false;
        }

        RectPoint rectPointA_driver = new RectPoint();
        RectPoint rectPointD_driver = new RectPoint();
        RectPoint rectPointC_driver = new RectPoint();
        RectPoint rectPointB_driver = new RectPoint();

        if (isValidTruckDetection)
        {
            rectPointA_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_A.position.x, tmpFeatures.subLaneIntersectPoint_A.position.z);
            rectPointD_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_D.position.x, tmpFeatures.subLaneIntersectPoint_D.position.z);
            rectPointC_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_C.position.x, tmpFeatures.subLaneIntersectPoint_C.position.z);
            rectPointB_driver = new RectPoint(tmpFeatures.subLaneIntersectPoint_B.position.x, tmpFeatures.subLaneIntersectPoint_B.position.z);
        }

        TrafficAI.SubLaneConnection tmpSubLaneConnection = quadData.listLaneConnection[currentLaneConnectionIndex].listSubLaneConnection[currentSubLaneConnectionIndex];
        _currentSLC = tmpSubLaneConnection;

        if (tmpSubLaneConnection != null)
        {
            int pointsCount = tmpSubLaneConnection.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = tmpSubLaneConnection.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObjectTrailer.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        if (nextSubLane0 != null)
        {
            int pointsCount = nextSubLane0.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = nextSubLane0.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObjectTrailer.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        if (nextSubLane1 != null)
        {
            int pointsCount = nextSubLane1.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = nextSubLane1.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObjectTrailer.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        if (nextSubLane2 != null)
        {
            int pointsCount = nextSubLane2.listPoints.Count;

            for (int j = 0; j < pointsCount; j++)
            {
                TrafficAI.Point tmpPoint = nextSubLane2.listPoints[j];
                RectPoint rectPoint = new RectPoint(tmpPoint.posX, tmpPoint.posZ);

                if (pointInRectangle(rectPointA_driver, rectPointD_driver, rectPointC_driver, rectPointB_driver, rectPoint))
                {
                    distance = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObjectTrailer.transform.position - theTrans.position);
                    distance = distance - 8f;

                    if (distance < 0f)
                    {
                        distance = 0f;
                    }

                    return true;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Scans every active car in the spawn containers for footprints crossing this car's probe
    /// lines and adds hits to the shared nearest-obstacle fields. Other vehicles must be within 4
    /// units of height, within ZipperRadius in the xz plane, within 90 degrees ahead, and heading
    /// within 90 degrees of our direction.
    /// </summary>
    private void getZipperObstacles()
    {
        CoRoutineIsRunning = true;

        if (GameHelper.Base.script_TrafficAIHandler != null)
        {
            // Walks each spawning entry's vehicleContainer children; only active children with a
            // Script_AICarController other than this one are checked.
            int loopAmount = GameHelper.Base.script_TrafficAIHandler.Spawning.spawningData.Length;

            for (int a = 0; a < loopAmount; a++)
            {
                Transform tmpContainer = GameHelper.Base.script_TrafficAIHandler.Spawning.spawningData[a].vehicleContainer.transform;

                int tmpChildCount = tmpContainer.childCount;
                for (int i = 0; i < tmpChildCount; i++)
                {
                    GameObject obj = null;
                    if (i < tmpContainer.childCount)
                    {
                        obj = tmpContainer.GetChild(i).gameObject;
                    }

                    if (obj != null && obj.activeSelf)
                    {
                        Script_AICarController controller = obj.GetComponent<Script_AICarController>();

                        if (controller != null && controller != this)
                        {
                            Vector3 obstaclePos = controller.transform.position;

                            // Cars more than 4 units above or below are left out.
                            if(Mathf.Abs(obstaclePos.y - theTrans.position.y) < 4f)
                            {
                                // Flat distance in the xz plane, compared with the speed-dependent
                                // ZipperRadius.
                                float distance = Vector3.Magnitude(new Vector2(obstaclePos.x, obstaclePos.z) - new Vector2(theTrans.position.x, theTrans.position.z));

                                if (distance < ZipperRadius)
                                {
                                    bool isObjInFront = this.isObjInFront(this.gameObject, obj, 90f);

                                    if (isObjInFront)
                                    {
                                        // Headings come from each car's
                                        // pivot-to-targetPointReacher vector; an angle of 90
                                        // degrees or less means both move roughly the same way.
                                        Vector3 vecToObstacle = targetPointReacher.position - theTrans.position;
                                        Vector3 vecToSelf = controller.targetPointReacher.position - controller.gameObject.transform.position;
                                        float angle = Vector2.Angle(new Vector2(vecToObstacle.x, vecToObstacle.z), new Vector2(vecToSelf.x, vecToSelf.z));

                                        angle = Mathf.Abs(angle);

                                        if (angle <= 90f)
                                        {
                                            float out_X1 = 0;
                                            float out_X2 = 0;
                                            float out_X3 = 0;
                                            float out_X4 = 0;
                                            float out_X5 = 0;
                                            float out_X6 = 0;
                                            float out_X7 = 0;
                                            float out_X8 = 0;
                                            float out_X9 = 0;
                                            float out_X10 = 0;
                                            float out_X11 = 0;
                                            float out_X12 = 0;

                                            float out_Y1 = 0;
                                            float out_Y2 = 0;
                                            float out_Y3 = 0;
                                            float out_Y4 = 0;
                                            float out_Y5 = 0;
                                            float out_Y6 = 0;
                                            float out_Y7 = 0;
                                            float out_Y8 = 0;
                                            float out_Y9 = 0;
                                            float out_Y10 = 0;
                                            float out_Y11 = 0;
                                            float out_Y12 = 0;

                                            bool found_B1 = false;
                                            bool found_B2 = false;
                                            bool found_B3 = false;
                                            bool found_B4 = false;
                                            bool found_B5 = false;
                                            bool found_B6 = false;
                                            bool found_B7 = false;
                                            bool found_B8 = false;
                                            bool found_B9 = false;
                                            bool found_BA = false;
                                            bool found_BB = false;
                                            bool found_BC = false;

                                            // The A–D and B–C probe lines are tested only while
                                            // the control object is within precisionCircleRadius;
                                            // elsewhere only the E–F line is used.
                                            if (GameHelper.Base.script_StreamingHandler.controlObject != null && Vector3.Magnitude(theTrans.position - GameHelper.Base.script_StreamingHandler.controlObject.transform.position) < GameHelper.Base.script_TrafficAIHandler.Spawning.precisionCircleRadius)
                                            {
                                                // Eight tests: probe lines A–D and B–C of this car
                                                // against the other car's four edges AB, BC, CD and
                                                // DA.
                                                found_B1 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_A.position.x, subLaneIntersectPoint_A.position.z, subLaneIntersectPoint_D.position.x, subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_A.position.x, controller.subLaneIntersectPoint_A.position.z, controller.subLaneIntersectPoint_B.position.x, controller.subLaneIntersectPoint_B.position.z, ref out_X1, ref out_Y1);
                                                found_B2 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_A.position.x, subLaneIntersectPoint_A.position.z, subLaneIntersectPoint_D.position.x, subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_B.position.x, controller.subLaneIntersectPoint_B.position.z, controller.subLaneIntersectPoint_C.position.x, controller.subLaneIntersectPoint_C.position.z, ref out_X2, ref out_Y2);
                                                found_B3 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_A.position.x, subLaneIntersectPoint_A.position.z, subLaneIntersectPoint_D.position.x, subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_C.position.x, controller.subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_D.position.x, controller.subLaneIntersectPoint_D.position.z, ref out_X3, ref out_Y3);
                                                found_B4 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_A.position.x, subLaneIntersectPoint_A.position.z, subLaneIntersectPoint_D.position.x, subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_D.position.x, controller.subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_A.position.x, controller.subLaneIntersectPoint_A.position.z, ref out_X4, ref out_Y4);
                                                found_B5 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_B.position.x, subLaneIntersectPoint_B.position.z, subLaneIntersectPoint_C.position.x, subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_A.position.x, controller.subLaneIntersectPoint_A.position.z, controller.subLaneIntersectPoint_B.position.x, controller.subLaneIntersectPoint_B.position.z, ref out_X5, ref out_Y5);
                                                found_B6 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_B.position.x, subLaneIntersectPoint_B.position.z, subLaneIntersectPoint_C.position.x, subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_B.position.x, controller.subLaneIntersectPoint_B.position.z, controller.subLaneIntersectPoint_C.position.x, controller.subLaneIntersectPoint_C.position.z, ref out_X6, ref out_Y6);
                                                found_B7 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_B.position.x, subLaneIntersectPoint_B.position.z, subLaneIntersectPoint_C.position.x, subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_C.position.x, controller.subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_D.position.x, controller.subLaneIntersectPoint_D.position.z, ref out_X7, ref out_Y7);
                                                found_B8 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_B.position.x, subLaneIntersectPoint_B.position.z, subLaneIntersectPoint_C.position.x, subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_D.position.x, controller.subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_A.position.x, controller.subLaneIntersectPoint_A.position.z, ref out_X8, ref out_Y8);
                                            }

                                            // The E–F probe line is tested against the same four
                                            // edges every time.
                                            found_B9 = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_E.position.x, subLaneIntersectPoint_E.position.z, subLaneIntersectPoint_F.position.x, subLaneIntersectPoint_F.position.z, controller.subLaneIntersectPoint_A.position.x, controller.subLaneIntersectPoint_A.position.z, controller.subLaneIntersectPoint_B.position.x, controller.subLaneIntersectPoint_B.position.z, ref out_X9, ref out_Y9);
                                            found_BA = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_E.position.x, subLaneIntersectPoint_E.position.z, subLaneIntersectPoint_F.position.x, subLaneIntersectPoint_F.position.z, controller.subLaneIntersectPoint_B.position.x, controller.subLaneIntersectPoint_B.position.z, controller.subLaneIntersectPoint_C.position.x, controller.subLaneIntersectPoint_C.position.z, ref out_X10, ref out_Y10);
                                            found_BB = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_E.position.x, subLaneIntersectPoint_E.position.z, subLaneIntersectPoint_F.position.x, subLaneIntersectPoint_F.position.z, controller.subLaneIntersectPoint_C.position.x, controller.subLaneIntersectPoint_C.position.z, controller.subLaneIntersectPoint_D.position.x, controller.subLaneIntersectPoint_D.position.z, ref out_X11, ref out_Y11);
                                            found_BC = lineIntersectRangeLastOnly2D(subLaneIntersectPoint_E.position.x, subLaneIntersectPoint_E.position.z, subLaneIntersectPoint_F.position.x, subLaneIntersectPoint_F.position.z, controller.subLaneIntersectPoint_D.position.x, controller.subLaneIntersectPoint_D.position.z, controller.subLaneIntersectPoint_A.position.x, controller.subLaneIntersectPoint_A.position.z, ref out_X12, ref out_Y12);

                                            if (!found_B1 && !found_B2 && !found_B3 && !found_B4 && !found_B5 && !found_B6 && !found_B7 && !found_B8 && !found_B9 && !found_BA && !found_BB && !found_BC)
                                            {
                                                nearestDistanceToObstacle = nearestDistanceToObstacle - ZipperRandomValue;
                                            }

                                            // Each hit uses the flat distance between pivots minus
                                            // ZipperRandomValue. It fills the fields when nothing
                                            // was found yet, or replaces them when closer, taking
                                            // the other car's brakeDistanceBack and rigidbody
                                            // speed.
                                            if (found_B1)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;

                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B2)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B3)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B4)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B5)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B6)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B7)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B8)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_B9)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_BA)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_BB)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                            }
                                            if (found_BC)
                                            {
                                                float tmpDistance = Vector3.Magnitude(new Vector2(theTrans.position.x, theTrans.position.z) - new Vector2(controller.gameObject.transform.position.x, controller.gameObject.transform.position.z)) - ZipperRandomValue;
                                                if (numFoundObstaclesFull == 0)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull = 1;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
                                                }
                                                else if (tmpDistance < nearestDistanceToObstacle)
                                                {
                                                    brakeDistanceBackOfNearestObstacle = controller.brakeDistanceBack;
                                                    numFoundObstaclesFull++;
                                                    currentSpeedOfObstacle = controller.gameObject.GetComponent<Rigidbody>().velocity.magnitude;

                                                    nearestDistanceToObstacle = tmpDistance;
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

        CoRoutineIsRunning = false;
    }

    /// <summary>
    /// Point-in-quad test. Each D value is the signed side of m relative to one edge line, built
    /// with vect2d's negated y. The point is inside when D1, D3 and D4 are zero or less and D2 is
    /// zero or more, so points on an edge count.
    /// </summary>
    private static bool pointInRectangle(RectPoint A, RectPoint B, RectPoint C, RectPoint D, RectPoint m)
    {
        RectPoint AB = vect2d(A, B);
        float C1 = -1 * (AB.y * A.x + AB.x * A.y);
        float D1 = (AB.y * m.x + AB.x * m.y) + C1;
        RectPoint AD = vect2d(A, D);
        float C2 = -1 * (AD.y * A.x + AD.x * A.y);
        float D2 = (AD.y * m.x + AD.x * m.y) + C2;
        RectPoint BC = vect2d(B, C);
        float C3 = -1 * (BC.y * B.x + BC.x * B.y);
        float D3 = (BC.y * m.x + BC.x * m.y) + C3;
        RectPoint CD = vect2d(C, D);
        float C4 = -1 * (CD.y * C.x + CD.x * C.y);
        float D4 = (CD.y * m.x + CD.x * m.y) + C4;
        return 0 >= D1 && 0 >= D4 && 0 <= D2 && 0 >= D3;
    }

    /// <summary>
    /// Difference p2 - p1 with y negated; pointInRectangle builds its edge line equations from this
    /// sign convention.
    /// </summary>
    public static RectPoint vect2d(RectPoint p1, RectPoint p2)
    {
        return new RectPoint { x = (p2.x - p1.x), y = (-1 * (p2.y - p1.y)) };
    }

    /// <summary>
    /// Any collision counts as a crash: the wait timer restarts, both blinker sides are reset, and
    /// the None call clears the phase flags before the hazard flash begins next step.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        isCrashed = true;
        currentCrashWaitTime = 0f;
        resetBlinkerLeft();
        resetBlinkerRight();
        process_MasterBlinkerLights(GameHelper.BlinkerDirection.None);
    }

    /// <summary>
    /// Removes this car from the sub-lanes it was in before it was enabled again.
    /// </summary>
    private void OnEnable()
    {
        if (_currentSLC != null)
        {
            removeAIVehicleFromSubLane(_currentSLC);
        }

        if (nextSubLane0 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane0);
        }

        if (nextSubLane1 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane1);
        }

        if (nextSubLane2 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane2);
        }

        if (lastSLC != null)
        {
            removeAIVehicleFromSubLane(lastSLC);
        }
    }

    /// <summary>
    /// Deactivation takes the car out of every sub-lane list it was in, so other cars stop seeing
    /// it as an obstacle. It then resets the trailer and the driving, obstacle and trigger state to
    /// starting values before the car is reused.
    /// </summary>
    private void OnDisable()
    {
        if (_currentSLC != null)
        {
            removeAIVehicleFromSubLane(_currentSLC);
        }

        if (nextSubLane0 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane0);
        }

        if (nextSubLane1 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane1);
        }

        if (nextSubLane2 != null)
        {
            removeAIVehicleFromSubLane(nextSubLane2);
        }

        if (lastSLC != null)
        {
            removeAIVehicleFromSubLane(lastSLC);
        }


        if(refTrailer != null)
        {
            refTrailer.localPosition = refTrailerOffset;
            refTrailer.localRotation = Quaternion.identity;
        }

        // Driving, obstacle, trigger and random values go back to their initial values; spawnStart
        // draws new random offsets and picks a new lookahead for the next run.
        this.maxSpeedOfSubLane = 0f;
        this.blinkerIsOn_Left = false;
        this.blinkerIsOn_Right = false;
        this.steering = 0f;
        this.motor = 0f;
        this.breakForce = 0f;
        this.nearestDistanceToObstacle = 0f;
        this.numFoundObstaclesFull = 0;
        this.currentSpeedOfObstacle = 0f;
        this.isInFront = false;
        this.trafficDirectionHoldLine = null;
        this.isInTrafficLightTrigger = false;
        this.trafficDirection = null;
        this.rightOfWayHoldLine = null;
        this.isInRightOfWayTrigger = false;
        this.rightOfWayHoldLine = null;
        this.finalBrakeForce = 0f;
        this.brakeDistanceBackOfNearestObstacle = 0f;
        this.brakeBehindDistance = 0f;
        this.tmp_Velocity = Vector3.zero;
        this.tmp_Motor = 0f;
        this.tmp_breakForce = 0f;
        this.tmp_Steering = 0f;
        this.drivingOffset = 0f;
        this.lastTargetPosition = Vector2.zero;
        this.calculateFinalTargetPoint = false;
        this.speedOffset = 0f;
        this.distanceToControlObject = 0f;
        this.distanceToControlObjectTrailer = 0f;
        this.ZipperRadius = 50f;
        this.ZipperRandomValue = 0f;
        this.destroyBufferCounter = 0;
        this.CoRoutineIsRunning = false;
        this.currentCrashWaitTime = 0f;
        this.isCrashed = false;
    }

    /// <summary>
    /// Removes this car's GameObject from one sub-lane's listAIVehicles, which every obstacle scan
    /// reads.
    /// </summary>
    private void removeAIVehicleFromSubLane(TrafficAI.SubLaneConnection slc)
    {
        int numCars = slc.listAIVehicles.Count;

        for (int j = 0; j < numCars; j++)
        {
            GameObject tmpGo = slc.listAIVehicles[j];
            if (this.gameObject == tmpGo)
            {
                slc.listAIVehicles.RemoveAt(j);
                slc.listAIVehicles.Remove(tmpGo);

                j--;

                if (j < 0)
                {
                    j = 1;
                }

                numCars--;
                if (numCars < 0)
                {
                    numCars = 0;
                }
            }
        }
    }
}

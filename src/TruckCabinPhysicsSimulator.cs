/*
 * Makes a truck cabin bob and tilt by simulating it on a spring offset from the truck and copying
 * the result back onto this transform. Start builds two cubes at simulationDummyOffset: a
 * kinematic anchor, and a cabin body hung from it by a SpringJoint. It also creates a marker for
 * the cabin's rest position and registers both cubes with the streaming handler. FixedUpdate moves
 * the anchor with the parent and pushes the cabin body up. It then turns the body's height
 * difference into a clamped target position and its local velocity into a clamped tilt, and Update
 * eases the cabin's local position toward that target.
 */
using UnityEngine;

public class TruckCabinPhysicsSimulator : MonoBehaviour
{
    private GameObject simulationDummy;
    private Rigidbody simulationDummyRigidBody;
    private Rigidbody cabinRigidBody;
    private GameObject cabinDummy;

    [Header("Setup")]
    public Vector3 simulationDummyOffset = new Vector3(0, -250, 0);

    [Header("Physics")]
    public float mass = 500;
    public float drag = 5f;
    public float spring = 500000;

    public float rotationMultiplier = 0.25f;
    public float rotationLerpSpeed = 8f;

    public float motionLerpSpeed = 2f;

    /// <summary>
    /// Upward velocity change given to the cabin body every physics step. It is eased toward a
    /// higher value while the anchor moves vertically or the cabin moves fast forward.
    /// </summary>
    public float constantUpForce = 0.9f;

    [Header("Limits")]
    public bool useLimits = true;
    public Vector3 positiveAngleLimits = new Vector3(15, 0, 10);
    public Vector3 negativeAngleLimits = new Vector3(5, 0, 10);

    /// <summary>
    /// By default only y has a range, so the cabin moves at most 0.25 up or down from its rest
    /// position.
    /// </summary>
    public Vector3 positiveMotionLimits = new Vector3(0, 0.25f, 0);
    public Vector3 negativeMotionLimits = new Vector3(0, -0.25f, 0);

    private Vector3 dummyOffset;

    [Header("Debug")]
    public bool showDummies = true;
    private GameObject localCabinStartPoint;

    private SpringJoint springJoint;

    private Vector3 targetPosition;

    private float lerpedUpForce;
    private float currentMotionSpeed;

    void Start()
    {
        simulationDummy = GameObject.CreatePrimitive(PrimitiveType.Cube);
        simulationDummy.GetComponent<MeshRenderer>().enabled = showDummies;
        simulationDummy.name = "TruckCabinSimulationDummy";
        simulationDummy.transform.position = transform.position + simulationDummyOffset;
        simulationDummyRigidBody = simulationDummy.AddComponent<Rigidbody>();
        simulationDummyRigidBody.isKinematic = true;


        cabinDummy = GameObject.CreatePrimitive(PrimitiveType.Cube);
        cabinDummy.GetComponent<MeshRenderer>().enabled = showDummies;
        cabinDummy.name = "TruckCabinSimulationCabin";
        cabinDummy.transform.localScale = new Vector3(4, 4, 3);
        cabinDummy.transform.position = simulationDummy.transform.position;
        cabinRigidBody = cabinDummy.AddComponent<Rigidbody>();
        cabinRigidBody.mass = mass;
        cabinRigidBody.drag = drag;


        springJoint = cabinDummy.AddComponent<SpringJoint>();
        springJoint.spring = spring;
        springJoint.connectedBody = simulationDummyRigidBody;
        springJoint.anchor = Vector3.zero;
        springJoint.autoConfigureConnectedAnchor = false;
        springJoint.connectedAnchor = Vector3.zero;

        dummyOffset = transform.position - cabinDummy.transform.position;

        localCabinStartPoint = new GameObject("LocalCabinStartPoint");
        localCabinStartPoint.transform.SetParent(transform.parent);
        // Marker under the cabin's parent at the cabin's starting local position; the motion
        // offset is added to this rest point.
        localCabinStartPoint.transform.localPosition = transform.localPosition;

        // Registered here and removed in OnDestroy.
        GameHelper.Base.script_StreamingHandler.addDynamicObj(simulationDummy);
        GameHelper.Base.script_StreamingHandler.addDynamicObj(cabinDummy);

        lerpedUpForce = constantUpForce;
    }

    void OnDestroy()
    {
        GameHelper.Base.script_StreamingHandler.removeDynamicObj(simulationDummy);
        GameHelper.Base.script_StreamingHandler.removeDynamicObj(cabinDummy);
    }

    void Update()
    {
        // currentMotionSpeed is set in FixedUpdate, so this follow rate eases toward 0.25 during
        // vertical motion or fast driving.
        transform.localPosition = Vector3.Lerp(transform.localPosition, targetPosition, Time.deltaTime * currentMotionSpeed);
    }

    void FixedUpdate()
    {
        Vector3 localCabinVelocity = transform.InverseTransformDirection(cabinRigidBody.velocity);

        simulationDummyRigidBody.MovePosition(transform.parent.position + simulationDummyOffset);
        simulationDummyRigidBody.MoveRotation(transform.rotation);
        cabinRigidBody.MoveRotation(transform.rotation);

        if (Mathf.Abs(simulationDummyRigidBody.velocity.y) >= .1f || localCabinVelocity.z >= 15f)
        {
            // While the anchor moves vertically or the cabin moves forward at 15 or more, the
            // target up force rises by the anchor's vertical speed divided by 4.75, and the
            // position follow rate slows toward 0.25.
            lerpedUpForce = Mathf.Lerp(lerpedUpForce, constantUpForce + simulationDummyRigidBody.velocity.y / 4.75f, Time.deltaTime);
            currentMotionSpeed = Mathf.Lerp(currentMotionSpeed, .25f, Time.deltaTime * 10);
        }
        else
        {
            lerpedUpForce = Mathf.Lerp(lerpedUpForce, constantUpForce, Time.deltaTime);
            currentMotionSpeed = Mathf.Lerp(currentMotionSpeed, motionLerpSpeed, Time.deltaTime * 10);
        }

        // VelocityChange ignores mass, so this adds lerpedUpForce directly to the body's vertical
        // speed each step.
        cabinRigidBody.AddForce(Vector3.up * lerpedUpForce, ForceMode.VelocityChange);

        // Height of the cabin body relative to the anchor, which the spring pulls back toward
        // zero.
        float upDiff = cabinDummy.transform.position.y - simulationDummy.transform.position.y;

        // The height difference is applied along the rest marker's up axis and clamped per axis;
        // the result is added to the marker's local position.
        Vector3 motion = localCabinStartPoint.transform.up * upDiff;
        motion.x = Mathf.Clamp(motion.x, negativeMotionLimits.x, positiveMotionLimits.x);
        motion.y = Mathf.Clamp(motion.y, negativeMotionLimits.y, positiveMotionLimits.y);
        motion.z = Mathf.Clamp(motion.z, negativeMotionLimits.z, positiveMotionLimits.z);

        targetPosition = localCabinStartPoint.transform.localPosition + motion;

        Vector3 angles = new Vector3(0, 0, 0);
        Vector3 angles2 = new Vector3(0, 0, 0);

        // Forward speed pitches the cabin and sideways speed rolls it: a forward speed of 20 gives
        // -5 degrees on x, and a sideways speed of 50 gives 12.5, which the limits cut to 10.
        angles2.x = -localCabinVelocity.z * rotationMultiplier;
        angles2.z = localCabinVelocity.x * rotationMultiplier;

        angles = angles2;

        if (useLimits)
            angles = angles.Clamp(-negativeAngleLimits.x, positiveAngleLimits.x, -negativeAngleLimits.y, positiveAngleLimits.y, -negativeAngleLimits.z, positiveAngleLimits.z);

        // The tilt is eased toward the target rather than set, at a rate of rotationLerpSpeed per
        // second.
        transform.localRotation = Quaternion.Lerp(transform.localRotation, Quaternion.Euler(angles), rotationLerpSpeed * Time.deltaTime);
    }
}

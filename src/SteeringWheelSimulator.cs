/*
 * Drives force-feedback effects on a wheel through LogitechGSDK, based on the Rigidbody on this
 * object. Start initializes the SDK and caches the Rigidbody and the scene's Drivetrain. Each
 * Update refreshes the debug fields; while the device updates and reports connected, it also plays
 * a damper force, a jolt from the change in vertical velocity, surface effects chosen by a
 * downward raycast, and the RPM LEDs. lastFrameVelocity is saved at the end of each frame so the
 * next frame can measure that change.
 */
using UnityEngine;

public class SteeringWheelSimulator : MonoBehaviour
{
    [Header("Collision")]
    public LayerMask worldCollisionLayer;

    [Header("Physics Materials")]
    public PhysicMaterial streetMaterial;
    public PhysicMaterial bumpyStreetMaterial;
    public PhysicMaterial grassMaterial;

    /// <summary>
    /// Strengths passed to the SDK's bumpy and slippery road effects for each surface material.
    /// </summary>
    public int streetBumpiness = 1;
    public int bumpyStreetBumpiness = 50;
    public int grassBumpiness = 75;
    public int grassSlippery = 10;

    [Header("Steering Wheel Properties")]
    public int wheelRange = 90;
    public bool combinePedals = false;
    public bool forceEnable = true;
    public int overallGain = 80;
    public int springGain = 80;
    public int damperGain = 80;
    public bool allowGameSettings = true;
    public bool defaultSpringEnabled = true;
    public int defaultSpringGain = 80;

    [Header("DEV")]
    public int constantForceMagnitude;
    public int damperCoefficientPercentage = 15;
    public int springOffsetPercentage = 0;
    public int springSaturationPercentage = 100;
    public int springCoefficientPercentage = 100;

    public Wheel referenceWheel;

    [Header("DEBUG")]
    public bool deviceInitialized;
    public bool deviceIsUpdating;
    public bool deviceIsConnected;
    public float velocityMagnitude;
    public Vector3 velocity;
    public float constantForce;
    public string message;

    /// <summary>
    /// Every SDK call addresses device index 0.
    /// </summary>
    private const int deviceIndex = 0;
    private Rigidbody rigidBody;
    private Drivetrain driveTrain;
    private LogitechGSDK.LogiControllerPropertiesData properties;
    /// <summary>
    /// Velocity at the end of the previous Update, used to compute the vertical jolt.
    /// </summary>
    private Vector3 lastFrameVelocity;
    private float lastHorizontalAxisValue;

    void Start()
    {
        deviceInitialized = LogitechGSDK.LogiSteeringInitialize(false);
        SetupProperties();

        rigidBody = GetComponent<Rigidbody>();
        // The Drivetrain comes from a scene-wide search, not from this object, so the LEDs follow
        // whichever one FindObjectOfType returns.
        driveTrain = FindObjectOfType<Drivetrain>();
    }

    private void SetupProperties()
    {
    }

    void Update()
    {
        velocity = rigidBody.velocity;
        message = string.Empty;
        deviceIsConnected = LogitechGSDK.LogiIsConnected(deviceIndex);
        deviceIsUpdating = LogitechGSDK.LogiUpdate();
        velocityMagnitude = rigidBody.velocity.magnitude;

        Debug.DrawLine(transform.position + Vector3.up * 10f, transform.position - Vector3.up * 50, Color.yellow);

        if (LogitechGSDK.LogiUpdate() && LogitechGSDK.LogiIsConnected(deviceIndex))
        {
            UpdateVehiclePhysicsSimulation();
            // The LEDs light according to the current RPM between the drivetrain's minimum and
            // maximum RPM.
            LogitechGSDK.LogiPlayLeds(deviceIndex, driveTrain.rpm, driveTrain.minRPM, driveTrain.maxRPM);
        }

        lastFrameVelocity = rigidBody.velocity;
    }

    private void UpdateVehiclePhysicsSimulation()
    {
        LogitechGSDK.LogiPlayDamperForce(deviceIndex, damperCoefficientPercentage);
        // Jolt strength is the change in vertical speed since the last frame, truncated to an int:
        // y going from 0.5 to -2.3 gives 2.
        LogitechGSDK.LogiPlayFrontalCollisionForce(deviceIndex, (int)Mathf.Abs(lastFrameVelocity.y - rigidBody.velocity.y));

        RaycastHit hit;

        PhysicMaterial hitMaterial;

        // The ray starts 10 units above the object along its up axis and goes 50 units straight
        // down in world space.
        if (Physics.Raycast(transform.position + transform.up * 10f, -Vector3.up, out hit, 50, (int)worldCollisionLayer))
        {
            Debug.DrawLine(transform.position + transform.up * 10f, transform.position - Vector3.up * 50, Color.yellow);

            hitMaterial = hit.collider.sharedMaterial;
            // Colliders with no assigned material have none or report a name starting with "Default";
            // those and misses are treated as plain street.
            if (hitMaterial == null || hitMaterial.name.StartsWith("Default"))
                hitMaterial = streetMaterial;
        }
        else
        {
            hitMaterial = streetMaterial;
        }

        // message shows the chosen material's name for debugging.
        message = hitMaterial.name;

        // Materials are compared by reference; a material that is none of these stops both effects.
        if (hitMaterial == streetMaterial)
        {
            // On street, bumpiness also follows vertical velocity, which is truncated before
            // scaling: y = 2.4 gives 1 + 2 * 10 = 21.
            LogitechGSDK.LogiPlayBumpyRoadEffect(deviceIndex, streetBumpiness + (int)(rigidBody.velocity.y) * 10);
            LogitechGSDK.LogiStopSlipperyRoadEffect(deviceIndex);
        }
        else if (hitMaterial == bumpyStreetMaterial)
        {
            LogitechGSDK.LogiPlayBumpyRoadEffect(deviceIndex, bumpyStreetBumpiness);
            LogitechGSDK.LogiStopSlipperyRoadEffect(deviceIndex);
        }
        else if (hitMaterial == grassMaterial)
        {
            LogitechGSDK.LogiPlayBumpyRoadEffect(deviceIndex, grassBumpiness);
            // Grass is the only surface that plays the slippery effect.
            LogitechGSDK.LogiPlaySlipperyRoadEffect(deviceIndex, grassSlippery);
        }
        else
        {
            LogitechGSDK.LogiStopBumpyRoadEffect(deviceIndex);
            LogitechGSDK.LogiStopSlipperyRoadEffect(deviceIndex);
        }
    }

    private void SimulateStreet()
    {
        LogitechGSDK.LogiPlayBumpyRoadEffect(deviceIndex, streetBumpiness);
    }

    private void SimulateBumpyStreet()
    {
        LogitechGSDK.LogiPlayBumpyRoadEffect(deviceIndex, bumpyStreetBumpiness);
    }

    private void SimulateGrass()
    {
        LogitechGSDK.LogiPlayBumpyRoadEffect(deviceIndex, grassBumpiness);
        LogitechGSDK.LogiPlaySlipperyRoadEffect(deviceIndex, grassSlippery);
    }
}

// Stand-in for the vehicle-physics package's Drivetrain (with the game's additions StopEngine,
// collisionDetected and currentSpeed). A plain model, no tyre or suspension physics: each fixed step
// the throttle and brake of the CarController on the same object change the speed along the
// vehicle's forward axis (velo, m/s; a Rigidbody gets it as its velocity), the steering turns the
// heading as a kinematic vehicle's (yaw rate from speed, steering angle and wheelbase), a joint on the
// vehicle pulls its coupled trailer, the gear and the speed give the engine rpm, an automatic gearbox
// shifts at shiftUpRPM/shiftDownRPM, and the running engine draws fuel from the fuel tanks; it stops
// when they are empty.
using UnityEngine;

public class Drivetrain : MonoBehaviour
{
    /// <summary>Gear ratios by gear index: reverse gears below neutral, forward gears above it.</summary>
    public float[] gearRatios = { -9f, -7f, 0f, 12f, 9.5f, 7.5f, 6f, 4.8f, 3.8f, 3f, 2.4f, 1.9f, 1.5f, 1.2f, 1f };
    public int neutral = 2;
    public int gear = 2;
    public float finalDriveRatio = 3.4f;
    public float wheelRadius = 0.52f;
    public bool automatic = true;
    public float shiftUpRPM = 1900f;
    public float shiftDownRPM = 1100f;
    public float shiftTime = 0.5f;

    public float minRPM = 600f;
    public float maxRPM = 2500f;
    public float rpm;

    /// <summary>Acceleration at full throttle in first gear, m/s².</summary>
    public float maxAcceleration = 2f;
    /// <summary>Deceleration at full brake, m/s².</summary>
    public float maxDeceleration = 7f;
    /// <summary>Distance from the front to the rear axle, m, and the front wheels' angle at full steering, degrees.</summary>
    public float wheelBase = 4.5f;
    public float maxSteerAngle = 30f;
    /// <summary>Fuel flow of the idling engine and at full throttle and maximum rpm, litres per hour.</summary>
    public float idleConsumption = 3f;
    public float maxConsumption = 80f;

    public bool startEngine;
    public FuelTank[] fuelTanks = new FuelTank[0];

    /// <summary>Speed along the vehicle's forward axis, m/s (negative when reversing).</summary>
    public float velo;
    /// <summary>Speed in km/h.</summary>
    public float currentSpeed;
    /// <summary>Current consumption in litres per 100 km (0 while standing).</summary>
    public float currentConsumption;
    public bool collisionDetected;

    private float m_ShiftTimer;

    public void StartEngine() => startEngine = true;

    public void StopEngine()
    {
        startEngine = false;
        rpm = 0f;
    }

    public void Shift(int newGear)
    {
        newGear = Mathf.Clamp(newGear, 0, gearRatios.Length - 1);
        if (newGear == gear) return;
        gear = newGear;
        m_ShiftTimer = shiftTime;
    }

    private void Start()
    {
        if (fuelTanks == null || fuelTanks.Length == 0) fuelTanks = GetComponentsInChildren<FuelTank>();
    }

    private void FixedUpdate()
    {
        float dt = Time.deltaTime;
        CarController cc = GetComponent<CarController>();
        float throttle = cc != null ? Mathf.Clamp01(cc.throttle) : 0f;
        float brake = cc != null ? Mathf.Clamp01(Mathf.Max(cc.brake, cc.handbrake)) : 0f;

        if (startEngine && !HasFuel()) StopEngine();
        bool running = startEngine;
        float ratio = gearRatios[gear] * finalDriveRatio;
        bool inGear = gear != neutral && ratio != 0f;
        bool engaged = running && inGear && m_ShiftTimer <= 0f;
        if (m_ShiftTimer > 0f) m_ShiftTimer -= dt;

        // Engine speed: tied to the wheels when a gear is engaged, else free between idle and maximum.
        float wheelRPM = velo / (2f * Mathf.PI * wheelRadius) * 60f;
        if (!running) rpm = 0f;
        else if (engaged) rpm = Mathf.Clamp(Mathf.Abs(wheelRPM * ratio), minRPM, maxRPM);
        else rpm = Mathf.MoveTowards(rpm < minRPM ? minRPM : rpm, minRPM + throttle * (maxRPM - minRPM), 2000f * dt);

        // Drive (weaker in higher gears, none at the rev limit), brakes and rolling resistance.
        float accel = 0f;
        if (engaged && rpm < maxRPM - 1f)
        {
            float firstRatio = Mathf.Abs(gearRatios[Mathf.Min(neutral + 1, gearRatios.Length - 1)] * finalDriveRatio);
            accel = Mathf.Sign(ratio) * throttle * maxAcceleration * Mathf.Abs(ratio) / Mathf.Max(firstRatio, 1e-3f);
        }
        float resist = brake * maxDeceleration + 0.05f + 0.0004f * velo * velo;
        float v = velo + accel * dt;
        velo = Mathf.Abs(v) <= resist * dt ? 0f : v - Mathf.Sign(v) * resist * dt;
        currentSpeed = Mathf.Abs(velo) * 3.6f;

        // Automatic gearbox in the forward gears.
        if (automatic && engaged && gear > neutral)
        {
            if (rpm > shiftUpRPM && gear < gearRatios.Length - 1) Shift(gear + 1);
            else if (rpm < shiftDownRPM && gear > neutral + 1) Shift(gear - 1);
        }

        // Fuel.
        float flow = running ? idleConsumption + (maxConsumption - idleConsumption) * throttle * rpm / maxRPM : 0f;
        currentConsumption = currentSpeed > 1f ? flow / currentSpeed * 100f : 0f;
        Burn(flow * dt / 3600f);

        Rigidbody rb = GetComponent<Rigidbody>();
        if (rb != null && rb.isKinematic) velo = 0f;
        float steer = cc != null ? Mathf.Clamp(cc.steering, -1f, 1f) * maxSteerAngle * Mathf.Deg2Rad : 0f;
        transform.Rotate(0f, velo * Mathf.Tan(steer) / wheelBase * Mathf.Rad2Deg * dt, 0f);
        if (rb == null) transform.position += transform.forward * (velo * dt);
        else if (!rb.isKinematic)
        {
            rb.velocity = transform.forward * velo;
            foreach (Joint j in GetComponents<Joint>()) j.Pull(rb.velocity);
        }
    }

    private bool HasFuel()
    {
        if (fuelTanks == null || fuelTanks.Length == 0) return true;
        foreach (FuelTank t in fuelTanks)
            if (t != null && t.currentFuel > 0f) return true;
        return false;
    }

    private void Burn(float litres)
    {
        if (fuelTanks == null) return;
        foreach (FuelTank t in fuelTanks)
        {
            if (litres <= 0f) return;
            if (t == null || t.currentFuel <= 0f) continue;
            float take = Mathf.Min(t.currentFuel, litres);
            t.currentFuel -= take;
            litres -= take;
        }
    }
}

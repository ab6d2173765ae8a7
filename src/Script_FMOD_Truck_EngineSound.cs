/*
 * Drives the engine FMOD event. Each frame it sends RPM scaled into the event's range, speed in
 * km/h, the cockpit camera state, and a Load value derived from throttle.
 * Script_FMOD_HandleCockpitCam reads cockpitCamTransform from this component.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_Truck_EngineSound : MonoBehaviour
{
    public Drivetrain drivetrain;

    public float maxFMOD_RPM;

    public Transform cockpitCamTransform;

    public CarController carController;

    public float throttleIdleMiddle;

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(drivetrain)
        {
            // 1.) RPM;
            float rpm_01 = drivetrain.rpm / drivetrain.maxRPM;
            // Normalised against maxRPM, then stretched to maxFMOD_RPM: rpm 1500, maxRPM 3000 and
            // maxFMOD_RPM 8000 give 4000.
            float rpm_FMOD = rpm_01 * maxFMOD_RPM;

            // 2.) Realspeed;
            float movingSpeed = Mathf.Abs(drivetrain.velo);
            float realSpeed = movingSpeed * 3.6f;

            studioEventEmitter.SetParameter("Speed", realSpeed);

            if (studioEventEmitter != null)
            {
                studioEventEmitter.SetParameter("RPM", rpm_FMOD);
            }
        }

        if (cockpitCamTransform)
        {
            if (cockpitCamTransform.gameObject.activeInHierarchy)
            {
                studioEventEmitter.SetParameter("Cockpit", 1);
            }
            else
            {
                studioEventEmitter.SetParameter("Cockpit", 0);
            }


        }

        if (carController)
        {
            // 1.) Load
            float carControllerThrottle = carController.throttle;

            // Throttle is split at throttleIdleMiddle into two linear pieces, so that point maps
            // to Load 0.5. With a middle of 0.2, throttle 0.1 gives 0.25 and throttle 0.6 gives
            // 0.5 + 0.4 × 0.5 / 0.8 = 0.75. The middle must lie strictly between 0 and 1.
            if (carControllerThrottle <= throttleIdleMiddle)
            {
                float map = remap(carControllerThrottle, 0f, throttleIdleMiddle, 0f, 0.5f);
                studioEventEmitter.SetParameter("Load", map);
            }
            else
            {
                float map = remap(carControllerThrottle, throttleIdleMiddle, 1f, 0.5f, 1f);
                studioEventEmitter.SetParameter("Load", map);
            }
        }
    }



    /// <summary>
    /// Maps s linearly from [a1, a2] onto [b1, b2] without clamping.
    /// </summary>
    private float remap(float s, float a1, float a2, float b1, float b2)
    {
        return b1 + (s - a1) * (b2 - b1) / (a2 - a1);
    }

}

/*
 * Feeds the rolling-noise FMOD event each frame with speed in km/h, the cockpit camera state, and
 * a Rain flag: 1 while WeatherManager reports rain, otherwise 0.
 */
using UnityEngine;
using RealisticEyeMovements;

public class Script_FMOD_Truck_RollingSound : MonoBehaviour
{
    public Drivetrain drivetrain;

    public Transform cockpitCamTransform;

    public CarController carController;

    public FMODUnity.StudioEventEmitter studioEventEmitter;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (drivetrain)
        {
            // 1.) Realspeed;
            float movingSpeed = Mathf.Abs(drivetrain.velo);
            float realSpeed = movingSpeed * 3.6f;
            bool rainToSound = false;

            if (WeatherManager.instance != null)
            {
                if (WeatherManager.instance.currentWeather == WeatherType.Rain) { rainToSound = true; }
            }

            // Rain is sent every frame, not only when the weather changes. Without a
            // WeatherManager instance it stays 0.
            if (!rainToSound)
            {
                studioEventEmitter.SetParameter("Rain", 0);
            }

            if(rainToSound)
            {
                studioEventEmitter.SetParameter("Rain", 1);
            }
            studioEventEmitter.SetParameter("Speed", realSpeed);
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
    }
}
